namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The measurement mode.
 */
public enum MeasurementModeProxy {
  /// <summary>
  /// Fine and coarse select the general target.
  /// </summary>
  MM_Fine,/**< Indicates the usage of the general fine target */
  MM_Coarse/**< Indicates the usage of the general coarse target*/
};

}
