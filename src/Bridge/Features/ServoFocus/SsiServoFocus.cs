/*
 * Exposes a total-station servo-focus interface through the driver-common base class. The sensor
 * connection is checked when the object is built and again on each SetFocusDistance call, before
 * the distance is forwarded to the proxy.
 */
using System;

using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocus
{
    internal class SsiServoFocus : SsiServoFocusBase
    {
        private readonly ProxyTotalStationSensor _proxySensor;

        private readonly ISsiServoFocusProxy _interfaceProxy;

        public SsiServoFocus(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = ISsiServoFocusProxy.getSsiServoFocus(interfaceProxy);
        }

        public override void SetFocusDistance(double slopeDistance)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // Zero and negative distances are rejected before the proxy is called, so 0.0 throws
            // ArgumentException while 0.5 is forwarded; the connection check runs first, so a
            // disconnected sensor throws NotConnectedException even for a bad distance.
            if (0 >= slopeDistance)
                throw new ArgumentException("Slope distance should be greater than 0", "slopeDistance");

            _interfaceProxy.SetFocusDistance(slopeDistance);
        }
    }
}
