namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// State of a joystick turn.
    /// </summary>
    public enum TurningState
    {
        NotTurning,
        Starting,
        Turning,
        Stopping
    }
}
