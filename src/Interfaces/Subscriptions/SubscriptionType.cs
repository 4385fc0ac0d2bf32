namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Kinds of subscription. Each sensor kind defines its own values and casts them to this type
    /// (SubscriptionTypeTs for total stations).
    /// </summary>
    public enum SubscriptionType
    {
    }
}
