/*
 * Gives the memberless CalibrationRequirementType enum its total-station values, cast from plain
 * integers starting at 100.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration requirement types of total stations.
    /// </summary>
    public static class CalibrationRequirementTypeTotalstation
    {
        public const CalibrationRequirementType SlopeDistance = (CalibrationRequirementType)100;
        public const CalibrationRequirementType VerticalAngle = (CalibrationRequirementType)101;
    }
}
