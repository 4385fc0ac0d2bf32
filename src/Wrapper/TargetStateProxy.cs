namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Whether the target is locked.
/// </summary>
public enum TargetStateProxy {
  TS_Unlocked = 0,
  TS_Locked = 1
};

}
