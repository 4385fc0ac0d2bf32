namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// The status lights.
/// </summary>
public enum StatusLightTypeProxy {
  GreenLED = 0,
  RedLED = 1,
  BlueLED = 2,
  WhiteLED = 3
};

}
