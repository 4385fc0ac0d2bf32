namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of turn-to parameter.
/// </summary>
public enum TurnToParameterTypeProxy {
  TTPT_Angle = 0,
  TTPT_HorizontalAngle = 1,
  TTPT_VerticalAngle = 2
};

}
