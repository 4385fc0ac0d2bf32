using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The offset of the tilt sensor of the instrument, across (trunnion) and along (sighting) the line of sight.
    /// </summary>
    public interface ITiltOffset : IInstrumentError
    {
        double Trunnion { get; }

        double Sighting { get; }
    }
}
