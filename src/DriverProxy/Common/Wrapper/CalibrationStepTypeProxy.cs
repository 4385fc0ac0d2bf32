namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Native calibration step kinds.</summary>
public enum CalibrationStepTypeProxy {
  Prism = 1
}

}
