/*
 * Observation carrying the slope distance precision as one double, set only through the
 * constructor.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class DistancePrecisionObservation : IObservation
    {
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            SlopeDistancePrecision = slopeDistancePrecision;
        }

        public double SlopeDistancePrecision { get; private set; }
    }
}
