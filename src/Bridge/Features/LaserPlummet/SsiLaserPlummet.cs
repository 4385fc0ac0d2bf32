/*
 * Forwards laser plummet brightness reads and writes to a proxy interface taken from the given
 * interface proxy, refusing each call with NotConnectedException unless the owning sensor is
 * currently connected.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.LaserPlummet
{
    internal class SsiLaserPlummet : SsiLaserPlummetBase
    {
        #region private members

        private readonly ProxySensor _proxySensor;

        private readonly ISsiLaserPlummetProxy _interface;

        #endregion


        #region Constructor

        public SsiLaserPlummet(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The laser plummet proxy is obtained once at construction, without a connection
            // check; connection is only checked when brightness is read or written.
            _interface = ISsiLaserPlummetProxy.getSsiLaserPlummet(interfaceProxy);
        }

        #endregion

        #region API


        public override int GetBrightness()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            return _interface.getBrightness();
        }

        /// <summary>
        /// The brightness value is passed on unchanged; no range is checked here.
        /// </summary>
        public override void SetBrightness(int brightness)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interface.setBrightness(brightness);
        }

        #endregion


    }
}
