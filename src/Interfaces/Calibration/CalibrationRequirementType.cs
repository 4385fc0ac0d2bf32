namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Kinds of calibration requirements; the instrument kinds define the values.
    /// </summary>
    public enum CalibrationRequirementType
    {
    }
}
