/*
 * Holds the optical collimation error as a horizontal and a vertical angle. Both are set once by
 * the constructor, and the private setters keep them fixed afterwards.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// The optical collimation error of the instrument.
    /// </summary>
    public class OpticalCollimationError : IOpticalCollimationError
    {
        public OpticalCollimationError(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
