/*
 * Extends the common subscriptions feature with one subscription type that exists only for total
 * stations. A nested mapping table keeps all base entries and adds Instrument, and its static
 * instance is handed to the base constructor. The constructor then requires a connected sensor.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Subscriptions
{
    internal class SsiSubscriptions : Common.Bridge.Features.Subscriptions.SsiSubscriptions
    {
        private class SubscriptionTypeMapTs : SubscriptionTypeMap
        {
            protected override void Fill()
            {
                base.Fill();
                // The total-station enum value is cast into the common SubscriptionType so that it
                // fits the base table's key type, after the base entries are added.
                Add((Interfaces.Subscriptions.SubscriptionType)Interfaces.TotalStation.Subscriptions.SubscriptionTypeTs.Instrument, Common.Wrapper.SubscriptionTypeProxy.SUBN_INSTRUMENT);
            }

            /// <summary>
            /// Hides the base Map, so this static instance, and not the common one, is the table
            /// passed to the base constructor.
            /// </summary>
            public static new readonly SubscriptionTypeMap Map = new SubscriptionTypeMapTs();
        }

        private readonly Bridge.ProxyTotalStationSensor _proxySensor;

        public SsiSubscriptions(ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy) : base(proxySensor, interfaceProxy, SubscriptionTypeMapTs.Map)
        {
            // The base constructor has already run with the proxy by the time this check can throw
            // NotConnectedException.
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }
    }
}
