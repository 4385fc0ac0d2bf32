using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The range of slope distances to the target that a calibration needs.
    /// </summary>
    public class CalibrationRequirementSlopeDistance : ICalibrationRequirement
    {
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            SlopeDistanceMin = slopeDistanceMin;
            SlopeDistanceMax = slopeDistanceMax;
        }

        public double SlopeDistanceMin { get; private set; }

        public double SlopeDistanceMax { get; private set; }
    }
}
