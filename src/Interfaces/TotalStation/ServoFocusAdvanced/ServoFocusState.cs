namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Set while a parameter is being sent to the instrument, Enabled otherwise.
    /// </summary>
    public enum ServoFocusState
    {
        Enabled,
        Set
    }
}
