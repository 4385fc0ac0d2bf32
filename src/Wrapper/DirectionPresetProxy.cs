namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * Joystick's direction presets
 */
public enum DirectionPresetProxy {
  /// <summary>
  /// The eight presets run clockwise, starting from Up.
  /// </summary>
  DP_Up, /**< Up preset direction */
  DP_UpRight, /**< UpRight preset direction */
  DP_Right, /**< Right preset direction */
  DP_DownRight, /**< DownRight preset direction */
  DP_Down, /**< Down preset direction */
  DP_DownLeft, /**< DownLeft preset direction */
  DP_Left, /**< Left preset direction */
  DP_UpLeft /**< UpLeft preset direction */
};

}
