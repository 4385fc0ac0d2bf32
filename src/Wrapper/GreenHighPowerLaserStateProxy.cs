namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The operational state of the GreenHighPowerLaser.
 */
public enum GreenHighPowerLaserStateProxy {
  GPLS_Ok,  /**< The laser cooling system is functioning correctly */
  /// <summary>
  /// In this state only high power is unavailable. It recovers once the laser cools.
  /// </summary>
  GPLS_Overheat,  /**< The laser has overheated and High Power is no longer available until the temperature sinks */
  GPLS_OverheatShutdown,  /**< The laser has overheated and the laser module has shut down */
  GPLS_Service  /**< The laser has a defect and the module must be serviced*/
};

}
