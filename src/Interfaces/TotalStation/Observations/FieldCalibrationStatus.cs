namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// State of the angle sensor's field calibration.
    /// </summary>
    public enum FieldCalibrationStatus
    {
        Ok,
        AngleSensorNeedsCheck,
        AngleSensorNeedsCalibration,
        AngleSensorCalibrationLimitsExceeded,
        AngleSensorError
    }
}
