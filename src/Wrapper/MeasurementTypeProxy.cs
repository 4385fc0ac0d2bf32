namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// What a measurement observes.
/// </summary>
public enum MeasurementTypeProxy {
  MT_Angles = 0,
  MT_AnglesAndDistance = 1
};

}
