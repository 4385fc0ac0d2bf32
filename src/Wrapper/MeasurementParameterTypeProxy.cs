namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of measurement parameter.
/// </summary>
public enum MeasurementParameterTypeProxy {
  MPT_Angles = 0,
  MPT_Distance = 1,
  MPT_DistancePrecision = 2,
  MPT_Mode = 3,
  MPT_EdmTimeout = 4,
  MPT_PointList = 5
};

}
