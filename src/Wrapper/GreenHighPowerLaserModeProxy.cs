namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The ON/OFF mode of the GreenHighPowerLaser.
 */
public enum GreenHighPowerLaserModeProxy {
  /// <summary>
  /// Off, Low and High are the three power levels.
  /// </summary>
  GPLM_Off,  /**< The GreenHighPowerLaser is OFF */
  GPLM_Low,  /**< The GreenHighPowerLaser is ON but in low power state*/
  GPLM_High /**< The GreenHighPowerLaser is ON but in high power state */
};

}
