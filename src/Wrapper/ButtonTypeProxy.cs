namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The type of a instrument's button.
 */
public enum ButtonTypeProxy {
  /// <summary>
  /// One value covers both the left and right buttons.
  /// </summary>
  BT_Twist, /**< Left/Right buttons near the display */
  BT_Up, /**< Up button near the display */
  BT_Down, /**< Down button near the display */
  BT_Enter, /**< Enter button near the display */
  BT_Side /**< Side button */
};

}
