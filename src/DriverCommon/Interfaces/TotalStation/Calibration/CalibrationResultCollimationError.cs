/*
 * Holds the horizontal and vertical collimation angles a calibration produced. Both are set once
 * by the constructor, and the private setters keep them fixed afterwards.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The collimation error found by a calibration.
    /// </summary>
    public class CalibrationResultCollimationError : ICalibrationResult
    {
        public CalibrationResultCollimationError(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
