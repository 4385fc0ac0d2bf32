/*
 * Calibration result kinds, numbered to match the native driver's values.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Native calibration result kinds.</summary>
public enum CalibrationResultTypeProxy {
  CollimationError = 1,
  TrunnionAxisError = 2,
  GHPLCollimationError = 3
}

}
