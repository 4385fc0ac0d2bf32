namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of the track light.
/// </summary>
public enum TrackLightStateProxy {
  TLS_Off = 0,
  TLS_On = 1
};

}
