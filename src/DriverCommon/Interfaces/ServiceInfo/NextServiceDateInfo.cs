using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// When the instrument is due for its next service, in local time.
    /// </summary>
    public class NextServiceDateInfo : IServiceInfo
    {
        public DateTime Value { get; set; }
    }
}
