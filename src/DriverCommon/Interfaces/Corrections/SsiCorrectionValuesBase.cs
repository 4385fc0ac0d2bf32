using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Corrections
{
    /// <summary>
    /// Base of the correction values feature of a driver.
    /// </summary>
    public abstract class SsiCorrectionValuesBase : ISsiCorrectionValues
    {
        public abstract bool IsSupported<TInstrumentError>() where TInstrumentError : IInstrumentError;

        public abstract TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;
    }
}
