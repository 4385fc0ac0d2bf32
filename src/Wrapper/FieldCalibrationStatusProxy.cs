namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The status of field calibration.
 */
public enum FieldCalibrationStatusProxy {
  /// <summary>
  /// Only FCS_Ok means no problem was detected.
  /// </summary>
  FCS_Ok,  /**< No problems are detected.*/
  FCS_AngleSensorError,  /**< An internal error is detected in the static angle sensor.*/
  FCS_AngleSensorNeedsCalibration,  /**< The static angle sensor needs calibration.*/
  FCS_AngleSensorNeedsCheck,  /**< The static angle sensor needs checking.*/
  /// <summary>
  /// This value uses the FSC prefix, unlike the other members, and it must be referred to by that
  /// exact spelling.
  /// </summary>
  FSC_AngleSensorCalibrationLimitsExceeded /**< A static angle sensor calibration is attempted but inclination values are outside of valid limits.*/
};

}
