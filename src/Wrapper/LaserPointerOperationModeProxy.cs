namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The operation mode of the laser pointer.
 */
public enum LaserPointerOperationModeProxy {
  /// <summary>
  /// LPOM_Off means the pointer is inactive.
  /// </summary>
  LPOM_Off, /**< Laser pointer is off */
  LPOM_LowLight, /**< Laser pointer is in low light mode for daytime */
  LPOM_Standard, /**< Standard laser pointer is active */
  LPOM_ExtendedRangeFlashing /**< Long distance measurements are possible */
};

}
