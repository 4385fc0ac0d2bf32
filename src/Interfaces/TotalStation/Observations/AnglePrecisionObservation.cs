/*
 * Observation carrying the horizontal and vertical angle precision as two doubles; the private
 * setters keep the constructor's values for every reader.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class AnglePrecisionObservation : IObservation
    {
        public AnglePrecisionObservation(double horizontalAnglePrecision, double verticalAnglePrecision)
        {
            HorizontalAnglePrecision = horizontalAnglePrecision;
            VerticalAnglePrecision = verticalAnglePrecision;
        }

        public double HorizontalAnglePrecision { get; private set; }

        public double VerticalAnglePrecision { get; private set; }
    }
}
