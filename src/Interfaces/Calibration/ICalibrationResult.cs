namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// One result of a calibration step.
    /// </summary>
    public interface ICalibrationResult
    {
    }
}
