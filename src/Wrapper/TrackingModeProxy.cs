namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Tracking rates.
/// </summary>
public enum TrackingModeProxy {
  TM_Normal = 0,
  TM_TenHz = 1,
  TM_TwentyHz = 2
};

}
