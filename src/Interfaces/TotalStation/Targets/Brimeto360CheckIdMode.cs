namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// When the instrument checks the target ID.
    /// </summary>
    public enum Brimeto360CheckIdMode
    {
        Search,
        SearchAndMeasure,
        Always
    }
}
