using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// The step of a calibration that has changed.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        public ICalibrationStep Step { get; private set; }
    }
}
