namespace Brimeto.Ssi.Interfaces.TotalStation.Subscriptions
{
    /// <summary>
    /// Kinds of subscription of a total station; cast them to
    /// <see cref="Brimeto.Ssi.Interfaces.Subscriptions.SubscriptionType"/>.
    /// </summary>
    public enum SubscriptionTypeTs
    {
        Instrument = 100
    }
}
