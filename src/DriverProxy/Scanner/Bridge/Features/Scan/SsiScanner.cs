/*
 * Scanner feature object whose creation depends on the connection: the constructor finishes only
 * for a ProxySensor in the Connected state.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan
{
    /// <summary>
    /// Bridge-implementation of <see cref="ISsiScanner"/> on the native scanner interface.
    /// </summary>
    internal class SsiScanner : ISsiScanner
    {
        public SsiScanner(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // Any other state throws NotConnectedException, so no instance is built for an
            // unconnected sensor.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }
    }
}
