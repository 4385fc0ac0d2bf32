using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Whether the instrument needs a service.
    /// </summary>
    public class ServiceRequiredInfo : IServiceInfo
    {
        public bool Value { get; set; }
    }
}
