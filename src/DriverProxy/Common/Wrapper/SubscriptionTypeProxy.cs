namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Subscription kinds known to the native driver.</summary>
public enum SubscriptionTypeProxy {
  SUBN_INSTRUMENT = 1
}

}
