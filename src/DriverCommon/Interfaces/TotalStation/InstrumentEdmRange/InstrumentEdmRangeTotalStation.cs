using Brimeto.Ssi.Interfaces.InstrumentEdmRange;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentEdmRange
{
    /// <summary>
    /// The shortest and longest distance a total station measures, in meters.
    /// </summary>
    public class InstrumentEdmRangeTotalStation : IInstrumentEdmRange
    {
        public InstrumentEdmRangeTotalStation(double edmRangeMinimum, double edmRangeMaximum)
        {
            EdmRangeMinimum = edmRangeMinimum;
            EdmRangeMaximum = edmRangeMaximum;
        }

        public double EdmRangeMinimum { get; private set; }

        public double EdmRangeMaximum { get; private set; }
    }
}
