using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Whether the laser of the instrument needs a service.
    /// </summary>
    public class LaserNeedsServiceInfo : IServiceInfo
    {
        public LaserNeedsServiceInfo(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }
    }
}
