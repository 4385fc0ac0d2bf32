using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The offset of the tilt sensor of the instrument.
    /// </summary>
    public class TiltOffset : ITiltOffset
    {
        public TiltOffset(double trunnion, double sighting)
        {
            Trunnion = trunnion;
            Sighting = sighting;
        }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
    }
}
