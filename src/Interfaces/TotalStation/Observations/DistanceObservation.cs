/*
 * Observation carrying one measured slope distance, fixed by the constructor.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class DistanceObservation : IObservation
    {
        public DistanceObservation(double slopeDistance)
        {
            SlopeDistance = slopeDistance;
        }

        public double SlopeDistance { get; private set; }
    }
}
