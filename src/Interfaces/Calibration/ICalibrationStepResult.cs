using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step that yields results.
    /// </summary>
    public interface ICalibrationStepResult : ICalibrationStep
    {
        IEnumerable<ICalibrationResult> Results { get; }
    }
}
