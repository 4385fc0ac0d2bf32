/*
 * Observation wrapping one FieldCalibrationStatus value so the calibration state can sit among
 * other observations.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class FieldCalibrationStatusObservation : IObservation
    {
        public FieldCalibrationStatusObservation(FieldCalibrationStatus status)
        {
            Status = status;
        }

        public FieldCalibrationStatus Status { get; private set; }
    }
}
