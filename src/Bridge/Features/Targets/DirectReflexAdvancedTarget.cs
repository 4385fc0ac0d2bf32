/*
 * Extends the direct-reflex wrapper with weak-signal use and a search range, passing every read
 * and write straight to the advanced direct-reflex proxy. Each access fetches that proxy anew
 * through AsDirectReflexAdvancedTargetProxy, so the wrapper keeps no state of its own. The range
 * limits are read-only, while the range bounds can be set.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class DirectReflexAdvancedTarget : DirectReflexTarget, IDirectReflexAdvancedTarget
    {
        protected internal DirectReflexAdvancedTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public bool UseWeakSignal
        {
            get
            {
                return AsDirectReflexAdvancedTargetProxy.isUsingWeakSignal();
            }
            set
            {
                AsDirectReflexAdvancedTargetProxy.useWeakSignal(value);
            }
        }
        /// <summary>
        /// This is a read-only bound reported by the proxy, as is DRSearchRangeMaxLimit.
        /// DRSearchRangeMin and DRSearchRangeMax below pass values to the proxy without comparing
        /// them to these limits.
        /// </summary>
        public double DRSearchRangeMinLimit
        {
            get
            {
                return AsDirectReflexAdvancedTargetProxy.getDRSearchRangeMinLimit();
            }
        }

        public double DRSearchRangeMaxLimit
        {
            get
            {
                return AsDirectReflexAdvancedTargetProxy.getDRSearchRangeMaxLimit();
            }
        }

        public double DRSearchRangeMin
        {
            get
            {
                return AsDirectReflexAdvancedTargetProxy.getDRSearchRangeMin();
            }
            set
            {
                AsDirectReflexAdvancedTargetProxy.setDRSearchRangeMin(value);
            }
        }

        public double DRSearchRangeMax
        {
            get
            {
                return AsDirectReflexAdvancedTargetProxy.getDRSearchRangeMax();
            }
            set
            {
                AsDirectReflexAdvancedTargetProxy.setDRSearchRangeMax(value);
            }
        }
        /// <summary>
        /// This is looked up from ProxyObject on every access rather than held in a field, so each
        /// property above goes through a fresh lookup.
        /// </summary>
        private IDirectReflexAdvancedTargetProxy AsDirectReflexAdvancedTargetProxy
        {
            get
            {
                return ITargetProxy.getDirectReflexAdvancedTarget(ProxyObject);
            }
        }
    }
}
