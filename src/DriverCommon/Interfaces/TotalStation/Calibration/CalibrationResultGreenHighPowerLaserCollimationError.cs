using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The collimation error of the green high power laser found by a calibration.
    /// </summary>
    public class CalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResult
    {
        public CalibrationResultGreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
