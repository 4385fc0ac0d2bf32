namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The joystick's usage way
 */
public enum JoystickTurnTypeProxy {
  /// <summary>
  /// This mode uses a variable speed and direction rather than the presets.
  /// </summary>
  JTT_VariableDirection, /**< Telescope will turn with a defined variable speed and direction*/
  JTT_PresetDirection /**< Telescope will turn in a predefined direction*/
};

}
