namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn, created by ISsiJoystick.CreateTurn.
    /// </summary>
    public interface IJoystickTurn
    {
    }
}
