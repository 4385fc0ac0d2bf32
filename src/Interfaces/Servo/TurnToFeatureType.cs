namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kinds of turn-to features: how the instrument turns.
    /// </summary>
    public enum TurnToFeatureType
    {
        Speed,
        DualSpeed,
        ServoFocus
    }
}
