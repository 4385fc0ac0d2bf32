namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Whether the instrument is turning.
    /// </summary>
    public enum TurnToState
    {
        NotTurning,
        Turning
    }
}
