/*
 * Holds the tilt read with a measurement: trunnion, sighting and sensor state, the same values as
 * LevelTilt, and set only by the constructor.
 */
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The instrument's tilt at the time of the measurement.
    /// </summary>
    public class TiltObservation : IObservation
    {
        /// <summary>
        /// The argument order differs from LevelTilt, which takes the state first.
        /// </summary>
        public TiltObservation(double trunnion, double sighting, TiltState state)
        {
            Trunnion = trunnion;
            Sighting = sighting;
            State = state;
        }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }

        public TiltState State { get; private set; }
    }
}
