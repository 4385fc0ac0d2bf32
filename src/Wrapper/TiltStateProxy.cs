namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of the tilt sensor.
/// </summary>
public enum TiltStateProxy {
  TS_Ok = 0,
  TS_OutOfRange = 1,
  TS_Unknown = 2,
  TS_NeedsCalibration = 3,
  TS_NeedsCheck = 4,
  TS_VibrationDetected = 5
};

}
