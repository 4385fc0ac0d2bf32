namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// One step of a calibration.
    /// </summary>
    public interface ICalibrationStep
    {
    }
}
