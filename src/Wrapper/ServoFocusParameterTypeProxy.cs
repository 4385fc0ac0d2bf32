namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of servo focus parameter.
/// </summary>
public enum ServoFocusParameterTypeProxy {
  SFPT_DistanceMeters = 0,
  SFPT_FocusMode = 1,
  SFPT_PositionStep = 2
};

}
