using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The trunnion axis error found by a calibration.
    /// </summary>
    public class CalibrationResultTrunnionAxisError : ICalibrationResult
    {
        public CalibrationResultTrunnionAxisError(double angle)
        {
            Angle = angle;
        }

        public double Angle { get; private set; }
    }
}
