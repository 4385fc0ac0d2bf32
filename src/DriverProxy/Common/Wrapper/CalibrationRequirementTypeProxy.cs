namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Native calibration requirement kinds.</summary>
public enum CalibrationRequirementTypeProxy {
  SlopeDistance = 1,
  VerticalAngle = 2
}

}
