namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A parameter of a calibration run, created by the calibration.
    /// </summary>
    public interface ICalibrationParameter
    {
    }
}
