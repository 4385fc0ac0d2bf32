using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// How long the laser has run at low power.
    /// </summary>
    public class LaserLowPowerRuntimeInfo : IServiceInfo
    {
        public LaserLowPowerRuntimeInfo(TimeSpan value)
        {
            Value = value;
        }

        public TimeSpan Value { get; private set; }
    }
}
