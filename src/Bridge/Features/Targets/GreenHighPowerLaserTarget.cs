/*
 * Wraps a green high-power laser target proxy, exposing its laser mode, a distance and a read-only
 * state. Enum values cross the boundary through two private mapping tables: reads turn the proxy's
 * value into the public enum with MapValueToKey, and writes turn it back with MapKeyToValue. Each
 * access fetches the green-laser view of ProxyObject anew, so nothing is cached here.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class GreenHighPowerLaserTarget : Target, IGreenHighPowerLaserTarget
    {
        protected internal GreenHighPowerLaserTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        /// <summary>
        /// Example: setting GreenHighPowerLaserMode.Low sends GPLM_Low to the proxy, and a proxy
        /// reporting GPLM_High reads back as High.
        /// </summary>
        public GreenHighPowerLaserMode LaserMode
        {
            get
            {
                return LaserModeMap.Map.MapValueToKey(ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getLaserMode());
            }
            set
            {
                ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).setLaserMode(LaserModeMap.Map.MapKeyToValue(value));
            }
        }

        public double Distance
        {
            get
            {
                return ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getDistance();
            }
            set
            {
                ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).setDistance(value);
            }
        }
        /// <summary>
        /// The private setter is empty, so State changes only through the proxy. The getter maps
        /// proxy states such as GPLS_OverheatShutdown to their public counterparts.
        /// </summary>
        public GreenHighPowerLaserState State
        {
            get
            {
                return LaserStateMap.Map.MapValueToKey(ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getState());
            }
            private set
            {
            }
        }

        /// <summary>
        /// Fill supplies the Off, Low and High pairs, which LaserMode uses in both directions.
        /// </summary>
        private class LaserModeMap : DriverCommon.MappingTable<LaserModeMap, GreenHighPowerLaserMode, GreenHighPowerLaserModeProxy>
        {
            protected override void Fill()
            {
                Add(GreenHighPowerLaserMode.Off, GreenHighPowerLaserModeProxy.GPLM_Off);
                Add(GreenHighPowerLaserMode.Low, GreenHighPowerLaserModeProxy.GPLM_Low);
                Add(GreenHighPowerLaserMode.High, GreenHighPowerLaserModeProxy.GPLM_High);
            }
        }
        /// <summary>
        /// This table is used only when State is read, so it is consulted in the value-to-key
        /// direction alone.
        /// </summary>
        private class LaserStateMap : DriverCommon.MappingTable<LaserStateMap, GreenHighPowerLaserState, GreenHighPowerLaserStateProxy>
        {
            protected override void Fill()
            {
                Add(GreenHighPowerLaserState.Ok, GreenHighPowerLaserStateProxy.GPLS_Ok);
                Add(GreenHighPowerLaserState.Overheat, GreenHighPowerLaserStateProxy.GPLS_Overheat);
                Add(GreenHighPowerLaserState.OverheatShutdown, GreenHighPowerLaserStateProxy.GPLS_OverheatShutdown);
                Add(GreenHighPowerLaserState.Service, GreenHighPowerLaserStateProxy.GPLS_Service);
            }
        }
    }

}
