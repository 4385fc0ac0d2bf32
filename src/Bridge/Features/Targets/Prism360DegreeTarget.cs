/*
 * Adds a target lock mode to the prism-advanced wrapper and checks each new mode against the modes
 * the proxy reports as supported. ListSupportedTargetLockModes maps the proxy's list into public
 * enum values, and IsSupported searches that list. The TargetLockMode setter calls IsSupported
 * before mapping and writing the value, while reads go straight through TargetLockModeMap without
 * any check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class Prism360DegreeTarget : PrismAdvancedTarget, IPrism360DegreeTarget
    {
        protected internal Prism360DegreeTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public Prism360DegreeTargetLockMode TargetLockMode
        {
            get
            {
                return TargetLockModeMap.Map.MapValueToKey(ITargetProxy.getPrism360DegreeTarget(ProxyObject).getTargetLockMode());
            }
            set
            {
                // Unsupported modes are rejected before anything reaches the proxy. Because of
                // this check, every set first queries the proxy's supported list.
                if (!IsSupported(value))
                {
                    throw new ArgumentException("Value is not in list of supported target lock modes.", nameof(value));
                }

                ITargetProxy.getPrism360DegreeTarget(ProxyObject).setTargetLockMode(TargetLockModeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Select is deferred, so each proxy value is mapped only as the result is enumerated.
        /// </summary>
        public IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes()
        {
            return ITargetProxy.getPrism360DegreeTarget(ProxyObject).listSupportedTargetLockModes().Select(supportedTargetLockMode => TargetLockModeMap.Map.MapValueToKey(supportedTargetLockMode));
        }

        public bool IsSupported(Prism360DegreeTargetLockMode targetLockMode)
        {
            return ListSupportedTargetLockModes().Contains(targetLockMode);
        }
        /// <summary>
        /// Covers Active and ShortRangeOptimization, and is used both for the setter and for the
        /// supported-mode list.
        /// </summary>
        private class TargetLockModeMap : MappingTable<TargetLockModeMap, Prism360DegreeTargetLockMode, Prism360DegreeTargetLockModeProxy>
        {
            protected override void Fill()
            {
                Add(Prism360DegreeTargetLockMode.Active, Prism360DegreeTargetLockModeProxy.PTLM_Active);
                Add(Prism360DegreeTargetLockMode.ShortRangeOptimization, Prism360DegreeTargetLockModeProxy.PTLM_ShortRangeOptimization);
            }
        }
    }
}
