/*
 * Observation carrying the slope distance accuracy as one double, set only through the
 * constructor.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class DistanceAccuracyObservation : IObservation
    {
        public DistanceAccuracyObservation(double slopeDistanceAccuracy)
        {
            SlopeDistanceAccuracy = slopeDistanceAccuracy;
        }

        public double SlopeDistanceAccuracy { get; private set; }
    }
}
