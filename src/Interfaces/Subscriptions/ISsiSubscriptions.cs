namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// The subscriptions of the instrument, as the instrument reports them.
    /// </summary>
    [InterfaceType(InterfaceType.Subscriptions)]
    public interface ISsiSubscriptions
    {
        /// <summary>
        /// Whether the instrument reports the subscription as active.
        /// </summary>
        bool IsSubscriptionActive(SubscriptionType subscriptionType);
    }
}
