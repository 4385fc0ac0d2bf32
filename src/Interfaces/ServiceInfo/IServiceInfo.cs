namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// One kind of service information of the instrument.
    /// </summary>
    public interface IServiceInfo
    {
    }
}
