/*
 * Exposes a total station's tilt compensator, letting callers read whether it is on and switch it
 * on or off through a tilt compensator proxy taken from the sensor's interface proxy. Each member
 * first checks that the sensor is connected and throws NotConnectedException if it is not.
 * Enabling and disabling run under one shared lock, while the enabled-state read does not.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tilt
{
    internal class SsiTiltCompensator : SsiTiltCompensatorBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiTiltCompensatorProxy _interfaceProxy;
        /// <summary>
        /// Guards only the enable and disable paths so their check-then-set steps do not
        /// interleave.
        /// </summary>
        readonly object _synchronizationObject = new object();
        public SsiTiltCompensator(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Refuses construction while disconnected, before the compensator proxy is fetched.
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiTiltCompensatorProxy.getSsiTiltCompensator(interfaceProxy);
        }
        public override bool IsCompensatorEnabled
        {
            get
            {
                // The connection is re-checked on every call because it can drop after
                // construction.
                if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                return _interfaceProxy.getEnabled();
            }
        }
        public override void EnableCompensator()
        {
            lock (_synchronizationObject)
            {
                if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _interfaceProxy.setEnabled(true);
            }
        }
        public override void DisableCompensator()
        {
            lock (_synchronizationObject)
            {
                if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _interfaceProxy.setEnabled(false);
            }
        }
    }
}
