using Brimeto.Ssi.Interfaces.InstrumentEdmRange;

namespace Brimeto.Ssi.DriverCommon.Interfaces.InstrumentEdmRange
{
    /// <summary>
    /// Base of the distance meter range feature of a driver.
    /// </summary>
    public abstract class SsiInstrumentEdmRangeBase : ISsiInstrumentEdmRange
    {
        public abstract IInstrumentEdmRange GetInstrumentEdmRange();
    }
}
