namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Modes of the instrument's radio.
    /// </summary>
    public enum RadioMode
    {
        Single,
        Base
    }
}
