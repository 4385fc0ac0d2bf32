namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Kinds of joystick turns.
    /// </summary>
    public enum JoystickTurnType
    {
        JoystickTurnPresetDirection,
        JoystickTurnVariableDirection
    }
}
