/*
 * Observation holding one SphericalAngles value, set only by the constructor.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class AngleObservation : IObservation
    {
        public AngleObservation(SphericalAngles angles)
        {
            Angles = angles;
        }

        public SphericalAngles Angles { get; private set; }
    }
}
