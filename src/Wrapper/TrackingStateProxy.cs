namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of tracking.
/// </summary>
public enum TrackingStateProxy {
  OTS_NotTracking = 0,
  OTS_Starting = 1,
  OTS_Tracking = 2,
  OTS_Stopping = 3
};

}
