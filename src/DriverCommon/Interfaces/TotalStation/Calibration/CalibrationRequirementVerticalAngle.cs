/*
 * Holds the minimum and maximum vertical angle a calibration needs. The constructor stores both as
 * given, without comparing them, and the private setters keep them fixed.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The range of vertical angles that a calibration needs.
    /// </summary>
    public class CalibrationRequirementVerticalAngle : ICalibrationRequirement
    {
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            VerticalAngleMin = verticalAngleMin;
            VerticalAngleMax = verticalAngleMax;
        }

        public double VerticalAngleMin { get; private set; }

        public double VerticalAngleMax { get; private set; }
    }
}
