/*
 * Vision feature object that can only be created from a ProxySensor whose state is Connected.
 */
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
        public SsiVision(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // Every other connection state makes the constructor throw NotConnectedException
            // before anything else happens.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }
    }
}
