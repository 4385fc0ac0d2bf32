namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// The status lights of an instrument.
    /// </summary>
    public enum StatusLightType
    {
        GreenLED,
        RedLED,
        BlueLED,
        WhiteLED
    }
}
