namespace Brimeto.Ssi.Interfaces.InstrumentEdmRange
{
    /// <summary>
    /// The range of the instrument's distance meter.
    /// </summary>
    public interface IInstrumentEdmRange
    {
    }
}
