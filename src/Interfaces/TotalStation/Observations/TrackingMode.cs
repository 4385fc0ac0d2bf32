namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// How often tracked observations are sent.
    /// </summary>
    public enum TrackingMode
    {
        Normal,
        TenHz,
        TwentyHz
    }
}
