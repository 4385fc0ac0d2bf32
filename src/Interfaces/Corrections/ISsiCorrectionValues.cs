namespace Brimeto.Ssi.Interfaces.Corrections
{
    /// <summary>
    /// Reads the instrument errors that the instrument corrects its values by.
    /// </summary>
    [InterfaceType(InterfaceType.CorrectionValues)]
    public interface ISsiCorrectionValues
    {
        bool IsSupported<TInstrumentError>() where TInstrumentError : IInstrumentError;

        /// <returns>The error, or null if the instrument holds none.</returns>
        TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;
    }
}
