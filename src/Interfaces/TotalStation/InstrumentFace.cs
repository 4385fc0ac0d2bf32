namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// The face of the telescope.
    /// </summary>
    public enum InstrumentFace
    {
        Face1,
        Face2
    }
}
