namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge
{
    /// <summary>
    /// The licence under which an application uses the driver; the application supplies it when it
    /// creates a driver.
    /// </summary>
    public interface IApplicationLicense
    {
    }
}
