/*
 * Numbers total station observation kinds with explicit values 0 to 8, so each kind keeps a fixed
 * integer when stored, cast or passed on.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of total station observation.
/// </summary>
public enum TSObservationTypeProxy {
  OT_AngleObservation = 0,
  OT_AngleObservationPrecision = 1,
  OT_AngleObservationAccuracy = 2,
  OT_DistanceObservation = 3,
  OT_DistanceObservationPrecision = 4,
  OT_DistanceObservationAccuracy = 5,
  OT_TiltObservation = 6,
  OT_TimeObservation = 7,
  OT_FieldCalibrationStatus = 8
};

}
