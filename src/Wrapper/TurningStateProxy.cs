namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of a joystick turn.
/// </summary>
public enum TurningStateProxy {
  TS_NotTurning = 0,
  TS_Starting = 1,
  TS_Turning = 2,
  TS_Stopping = 3
};

}
