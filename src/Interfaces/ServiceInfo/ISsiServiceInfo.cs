namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Reads the service information of the instrument.
    /// </summary>
    [InterfaceType(InterfaceType.ServiceInfo)]
    public interface ISsiServiceInfo
    {
        /// <summary>
        /// The information of type T, or null when the instrument does not supply it.
        /// </summary>
        T GetServiceInfo<T>() where T : class, IServiceInfo;
    }
}
