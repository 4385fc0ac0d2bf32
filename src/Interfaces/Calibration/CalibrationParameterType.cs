/*
 * Numbers the kinds of calibration parameter from 1, so the default 0 names none.
 */
namespace Brimeto.Ssi.Interfaces.Calibration
{
    public enum CalibrationParameterType
    {
        IgnoreWarning = 1,
        ReportFilePath = 2
    }
}
