namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Native calibration parameter kinds.</summary>
public enum CalibrationParameterTypeProxy {
  IgnoreWarning = 1,
  ReportFilePath = 2
}

}
