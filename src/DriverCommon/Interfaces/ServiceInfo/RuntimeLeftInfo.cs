using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// How long the instrument may run until its next service.
    /// </summary>
    public class RuntimeLeftInfo : IServiceInfo
    {
        public TimeSpan Value { get; set; }
    }
}
