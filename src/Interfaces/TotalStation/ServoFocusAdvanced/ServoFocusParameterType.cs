namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Kinds of servo focus parameters.
    /// </summary>
    public enum ServoFocusParameterType
    {
        DistanceMeters,
        FocusMode,
        PositionStep
    }
}
