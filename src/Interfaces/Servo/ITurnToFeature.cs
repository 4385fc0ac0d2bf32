namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// An option of a turn, created by ISsiServo.CreateTurnToFeature.
    /// </summary>
    public interface ITurnToFeature
    {
    }
}
