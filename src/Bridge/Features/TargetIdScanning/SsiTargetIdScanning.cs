/*
 * Forwards a target-ID scan to the native target-ID-scanning proxy and returns the integer it
 * reports, provided the sensor is connected at the time of the call.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetIdScanning
{
    internal class SsiTargetIdScanning : SsiTargetIdScanningBase
    {
        private readonly Common.Bridge.ProxySensor _proxySensor;
        private readonly Wrapper.ISsiTargetIdScanningProxy _interface;

        /// <summary>
        /// The constructor does no connection check; the check happens on each scan instead.
        /// </summary>
        public SsiTargetIdScanning(Common.Bridge.ProxySensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            _interface = Wrapper.ISsiTargetIdScanningProxy.getTargetIdScanning(interfaceProxy);
        }

        public override int ScanTargetId()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The result is passed through unchanged from the native proxy.
            return _interface.scanTargetId();
        }
    }
}
