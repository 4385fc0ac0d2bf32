/*
 * Wraps a prism target proxy that has selectable working modes and a lock state, and is the base
 * of the cateye, 360-degree prism and instrument wrappers. Working modes are translated through
 * WorkingModeMap and checked against the proxy's supported list before any write. The state is
 * read-only and mapped through TargetStateMap. Every member fetches the prism-advanced view of
 * ProxyObject on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class PrismAdvancedTarget : Target, IPrismAdvancedTarget
    {
        protected internal PrismAdvancedTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
        /// <summary>
        /// This is a static form of ListSupportedWorkingModes that takes the proxy as an argument
        /// instead of reading ProxyObject.
        /// </summary>
        private static IEnumerable<WorkingMode> GetSupportedWorkingModes(ITargetProxy proxyObject)
        {
            return ITargetProxy.getPrismAdvancedTarget(proxyObject).listSupportedWorkingModes().Select(supportedWorkingMode => WorkingModeMap.Map.MapValueToKey(supportedWorkingMode));
        }

        public WorkingMode WorkingMode
        {
            get
            {
                return WorkingModeMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject).getWorkingMode());
            }
            set
            {
                // Example: if the proxy lists only WM_Manual, setting Autolock throws
                // ArgumentException and setWorkingMode is never called.
                if (!IsSupported(value))
                {
                    throw new ArgumentException("Value is not in list of supported working modes.", nameof(value));
                }

                ITargetProxy.getPrismAdvancedTarget(ProxyObject).setWorkingMode(WorkingModeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// TargetStateMap pairs only Locked and Unlocked with proxy values.
        /// </summary>
        public TargetState State
        {
            get
            {
                return TargetStateMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject).getState());
            }
        }

        /// <summary>
        /// The proxy is asked afresh on each call, and IsSupported and the WorkingMode setter both
        /// go through this method.
        /// </summary>
        public IEnumerable<WorkingMode> ListSupportedWorkingModes()
        {
            return ITargetProxy.getPrismAdvancedTarget(ProxyObject).listSupportedWorkingModes().Select(supportedWorkingMode => WorkingModeMap.Map.MapValueToKey(supportedWorkingMode));
        }

        public bool IsSupported(WorkingMode workingMode)
        {
            return ListSupportedWorkingModes().Contains(workingMode);
        }
        /// <summary>
        /// Pairs Autolock, Manual and Searchlock with their proxy values, for both the setter and
        /// the supported-mode list.
        /// </summary>
        private class WorkingModeMap : MappingTable<WorkingModeMap, WorkingMode, WorkingModeProxy>
        {
            protected override void Fill()
            {
                Add(WorkingMode.Autolock, WorkingModeProxy.WM_Autolock);
                Add(WorkingMode.Manual, WorkingModeProxy.WM_Manual);
                Add(WorkingMode.Searchlock, WorkingModeProxy.WM_Searchlock);
            }
        }
        private class TargetStateMap : MappingTable<TargetStateMap, TargetState, TargetStateProxy>
        {
            protected override void Fill()
            {
                Add(TargetState.Locked, TargetStateProxy.TS_Locked);
                Add(TargetState.Unlocked, TargetStateProxy.TS_Unlocked);
            }
        }
    }
}
