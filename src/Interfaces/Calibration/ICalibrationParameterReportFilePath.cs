namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names the file that a calibration writes its report to.
    /// </summary>
    public interface ICalibrationParameterReportFilePath : ICalibrationParameter
    {
        string FilePath { get; set; }
    }
}
