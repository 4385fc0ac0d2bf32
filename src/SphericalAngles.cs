namespace Brimeto.Ssi
{
    /// <summary>
    /// A horizontal and a vertical angle, as the instrument reports them.
    /// </summary>
    public class SphericalAngles
    {
        public SphericalAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
