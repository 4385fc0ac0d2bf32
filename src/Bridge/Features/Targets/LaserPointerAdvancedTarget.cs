/*
 * Adds a selectable operation mode to the direct-reflex laser pointer wrapper. The getter reads
 * the proxy's advanced operation mode and maps it to LaserPointerOperationMode through
 * LaserOperationModeMap. The setter maps the value the other way before writing it. The
 * laser-advanced view is fetched from ProxyObject on every access.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class LaserPointerAdvancedTarget : DirectReflexTarget, ILaserPointerAdvancedTarget
    {
        protected internal LaserPointerAdvancedTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public LaserPointerOperationMode OperationMode
        {
            get
            {
                return LaserOperationModeMap.Map.MapValueToKey(ITargetProxy.getLaserPointerAdvancedTarget(ProxyObject).getLaserPointerAdvancedOperationMode());
            }
            set
            {
                ITargetProxy.getLaserPointerAdvancedTarget(ProxyObject).setLaserPointerAdvancedOperationMode(LaserOperationModeMap.Map.MapKeyToValue(value));
            }
        }
        /// <summary>
        /// This fetches the laser-pointer-advanced view from ProxyObject on each read, without
        /// caching it.
        /// </summary>
        private ILaserPointerAdvancedTargetProxy AsLaserPointerAdvancedTargetProxy
        {
            get
            {
                return ITargetProxy.getLaserPointerAdvancedTarget(ProxyObject);
            }
        }
        /// <summary>
        /// This table translates in both directions for OperationMode. For example, LowLight
        /// becomes LPOM_LowLight when written, and LPOM_LowLight becomes LowLight when read.
        /// </summary>
        private class LaserOperationModeMap : MappingTable<LaserOperationModeMap, LaserPointerOperationMode, LaserPointerOperationModeProxy>
        {
            protected override void Fill()
            {
                Add(LaserPointerOperationMode.Off, LaserPointerOperationModeProxy.LPOM_Off);
                Add(LaserPointerOperationMode.LowLight, LaserPointerOperationModeProxy.LPOM_LowLight);
                Add(LaserPointerOperationMode.Standard, LaserPointerOperationModeProxy.LPOM_Standard);
                Add(LaserPointerOperationMode.ExtendedRangeFlashing, LaserPointerOperationModeProxy.LPOM_ExtendedRangeFlashing);
            }
        }
    }
}
