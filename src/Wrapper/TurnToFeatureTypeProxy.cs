namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of turn-to feature.
/// </summary>
public enum TurnToFeatureTypeProxy {
  TTFT_Speed = 0,
  TTFT_DualSpeed = 1,
  TTFT_ServoFocus = 2
};

}
