using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge
{
    /// <summary>
    /// A driver on top of a native driver library. Drivers of a sensor kind derive from it and
    /// create their sensors in <see cref="CreateSensorInternal"/>.
    /// </summary>
    public abstract class ProxyDriver
    {
        protected readonly IDriverProxy _driverProxy;

        /// <param name="libraryName">The native driver library to load.</param>
        protected ProxyDriver(IApplicationLicense license, string libraryName)
        {
            _driverProxy = new IDriverProxy(libraryName);
        }

        /// <summary>
        /// Creates a new, not yet connected sensor.
        /// </summary>
        public ISensor CreateSensor()
        {
            return CreateSensorInternal();
        }

        protected abstract ISensor CreateSensorInternal();
    }
}
