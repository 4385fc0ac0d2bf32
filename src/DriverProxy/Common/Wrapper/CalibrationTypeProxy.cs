/*
 * Calibration kinds that a native calibration reports from getType. The numbers must match the
 * native values, because the wrappers cast native integers straight to this enum.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Native calibration kinds.</summary>
public enum CalibrationTypeProxy {
  Autolock = 1,
  Autolock_calibration_parameter_container = 2,
  Autolock_reset = 3,
  Baf_detection = 4,
  Camera = 5,
  Camera_reset = 6,
  Laser = 7,
  Laser_focus = 8,
  Collimation_error = 9,
  Trunnion_axis_error = 10,
  Collimation_And_TrunnionAxisError = 11,
  Compensator = 12,
  Green_high_power_laser = 13,
  Automatic_calibration_parameter_container = 14,
  Self_test_result = 15
}

}
