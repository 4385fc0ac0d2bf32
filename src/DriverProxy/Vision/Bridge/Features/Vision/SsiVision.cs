using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Vision;

namespace Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision
{
    /// <summary>
    /// Bridge-implementation of <see cref="ISsiVision"/> on the native vision interface.
    /// </summary>
    internal class SsiVision : ISsiVision
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiInterfaceProxy _interfaceProxy;

        public SsiVision(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = interfaceProxy;
        }
    }
}
