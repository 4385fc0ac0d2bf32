using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// How long the laser has run at high power.
    /// </summary>
    public class LaserHighPowerRuntimeInfo : IServiceInfo
    {
        public LaserHighPowerRuntimeInfo(TimeSpan value)
        {
            Value = value;
        }

        public TimeSpan Value { get; private set; }
    }
}
