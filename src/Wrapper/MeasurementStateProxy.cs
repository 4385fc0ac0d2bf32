namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of a measurement.
/// </summary>
public enum MeasurementStateProxy {
  MS_NotMeasuring = 0,
  MS_Measuring = 1,
  MS_Cancelling = 2
};

}
