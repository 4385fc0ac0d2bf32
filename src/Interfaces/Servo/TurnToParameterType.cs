namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kinds of turn-to parameters: where the instrument turns to.
    /// </summary>
    public enum TurnToParameterType
    {
        Angle,
        HorizontalAngle,
        VerticalAngle
    }
}
