namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of target aiming parameter.
/// </summary>
public enum TargetAimingParameterTypeProxy {
  TAPT_KnobSpeed = 0,
  TAPT_LostTargetFollowTime = 1
};

}
