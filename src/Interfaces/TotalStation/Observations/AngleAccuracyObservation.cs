/*
 * Observation carrying the horizontal and vertical angle accuracy as two doubles, fixed by the
 * constructor because both setters are private.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class AngleAccuracyObservation : IObservation
    {
        public AngleAccuracyObservation(double horizontalAngleAccuracy, double verticalAngleAccuracy)
        {
            HorizontalAngleAccuracy = horizontalAngleAccuracy;
            VerticalAngleAccuracy = verticalAngleAccuracy;
        }

        public double HorizontalAngleAccuracy { get; private set; }

        public double VerticalAngleAccuracy { get; private set; }
    }
}
