using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// How long the instrument has run.
    /// </summary>
    public class RuntimeInfo : IServiceInfo
    {
        public TimeSpan Value { get; set; }
    }
}
