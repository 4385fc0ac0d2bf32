namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A condition that must hold before a calibration can run.
    /// </summary>
    public interface ICalibrationRequirement
    {
    }
}
