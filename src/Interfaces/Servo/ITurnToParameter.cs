namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Where a turn goes, created by ISsiServo.CreateTurnToParameter.
    /// </summary>
    public interface ITurnToParameter
    {
    }
}
