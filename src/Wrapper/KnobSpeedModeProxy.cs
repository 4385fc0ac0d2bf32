namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The speed mode of the knobs.
 */
public enum KnobSpeedModeProxy {
  /// <summary>
  /// Normal mode changes speed with how far the knob is turned.
  /// </summary>
  KSM_Normal, /**< The knobs will behave in the normal way - slower when close and faster with further turning */
  KSM_ConstantSpeed /**< The knobs will behave in a constant speed mode - slower or faster depending on the speed setting */
};

}
