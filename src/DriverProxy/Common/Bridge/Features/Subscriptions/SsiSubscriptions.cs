using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions
{
    /// <summary>
    /// Bridges the native subscriptions feature. Sensor kinds derive from it and hand in a map
    /// that holds their own subscription types.
    /// </summary>
    internal abstract class SsiSubscriptions : ISsiSubscriptions
    {
        /// <summary>
        /// Maps the subscription types to the native ones. No native type is common to all sensor
        /// kinds; derived maps add theirs.
        /// </summary>
        protected class SubscriptionTypeMap : MappingTable<SubscriptionTypeMap, SubscriptionType, SubscriptionTypeProxy>
        {
            protected override void Fill()
            {
            }
        }

        private readonly ProxySensor _proxySensor;
        private readonly ISsiSubscriptionsProxy _interfaceProxy;
        private readonly SubscriptionTypeMap _subscriptionTypeMap;

        protected SsiSubscriptions(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy, SubscriptionTypeMap subscriptionTypeMap)
        {
            _proxySensor = proxySensor;
            _interfaceProxy = ISsiSubscriptionsProxy.getSsiSubscriptions(interfaceProxy);
            _subscriptionTypeMap = subscriptionTypeMap;
        }

        public bool IsSubscriptionActive(SubscriptionType subscriptionType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _interfaceProxy.isSubscriptionActive(_subscriptionTypeMap.MapKeyToValue(subscriptionType));
        }
    }
}
