namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// How a status light shines.
/// </summary>
public enum StatusLightStateProxy {
  Off = 0,
  On = 1,
  Slow = 2,
  Fast = 3,
  OnIfLocked = 4,
  OnIfUnLocked = 5,
  FastIfLocked = 6
};

}
