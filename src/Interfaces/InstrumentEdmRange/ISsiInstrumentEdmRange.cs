namespace Brimeto.Ssi.Interfaces.InstrumentEdmRange
{
    /// <summary>
    /// Reads the range of the instrument's distance meter.
    /// </summary>
    [InterfaceType(InterfaceType.InstrumentEdmRange)]
    public interface ISsiInstrumentEdmRange
    {
        IInstrumentEdmRange GetInstrumentEdmRange();
    }
}
