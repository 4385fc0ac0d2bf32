/*
 * Adapts the generic proxy driver to total stations by passing its constructor arguments to the
 * base and supplying a total-station sensor.
 */
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge
{
    public abstract class ProxyTotalStationDriver: ProxyDriver
    {
        protected ProxyTotalStationDriver(IApplicationLicense license, string libraryName)
            : base(license, libraryName)
        {
        }

        protected override ISensor CreateSensorInternal()
        {
            // The sensor wraps the inherited _driverProxy field.
            return new ProxyTotalStationSensor(_driverProxy);
        }
    }
}
