namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of a turn-to.
/// </summary>
public enum TurnToStateProxy {
  TTS_NotTurning = 0,
  TTS_Turning = 1
};

}
