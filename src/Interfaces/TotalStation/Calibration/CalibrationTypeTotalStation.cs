/*
 * Extends CalibrationType with total-station values by casting the integers 100 to 108. The shared
 * enum's own members run from 1 to 6, so the two ranges do not overlap. These constants can be
 * passed wherever a CalibrationType is expected, such as GetCalibration.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration types of total stations.
    /// </summary>
    public static class CalibrationTypeTotalStation
    {
        public const CalibrationType AutolockAutomatic = (CalibrationType)100;
        public const CalibrationType Autolock = (CalibrationType)101;
        public const CalibrationType CollimationError = (CalibrationType)102;
        public const CalibrationType TrunnionAxisError = (CalibrationType)103;
        public const CalibrationType CollimationAndTrunnionAxisError = (CalibrationType)104;
        public const CalibrationType Compensator = (CalibrationType)105;
        public const CalibrationType GreenHighPowerLaser = (CalibrationType)106;
        public const CalibrationType FieldCalibrationAutomatic = (CalibrationType)107;
        /// <summary>
        /// As consts these values are compiled into calling code, so renumbering one needs callers
        /// rebuilt.
        /// </summary>
        public const CalibrationType SystemCalibrationReport = (CalibrationType)108;
    }
}
