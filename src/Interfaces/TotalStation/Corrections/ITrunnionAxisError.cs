using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The trunnion axis error of the instrument.
    /// </summary>
    public interface ITrunnionAxisError : IInstrumentError
    {
        double Angle { get; }
    }
}
