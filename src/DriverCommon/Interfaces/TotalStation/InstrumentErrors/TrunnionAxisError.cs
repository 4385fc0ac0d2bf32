using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// The trunnion axis error of the instrument.
    /// </summary>
    public class TrunnionAxisError : ITrunnionAxisError
    {
        public TrunnionAxisError(double angle)
        {
            Angle = angle;
        }

        public double Angle { get; private set; }
    }
}
