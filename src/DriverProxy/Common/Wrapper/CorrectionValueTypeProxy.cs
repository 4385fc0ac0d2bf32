namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Kinds of instrument error (correction value) the native driver stores.</summary>
public enum CorrectionValueTypeProxy {
  CollimationError = 1,
  TrackerCollimationError = 2,
  GreenHighPowerLaserCollimationError = 3,
  TrunnionAxisError = 4,
  TiltOffset = 5
}

}
