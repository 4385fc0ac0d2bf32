namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// A point given by its angles and slope distance from the instrument.
    /// </summary>
    public class Spherical3DPoint
    {
        public Spherical3DPoint(double horizontalAngle, double verticalAngle, double slopeDistance)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
            SlopeDistance = slopeDistance;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }

        public double SlopeDistance { get; private set; }
    }
}
