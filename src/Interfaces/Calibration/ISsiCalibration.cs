using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Lists the calibrations of the instrument and hands them out.
    /// </summary>
    [InterfaceType(InterfaceType.Calibration)]
    public interface ISsiCalibration
    {
        IEnumerable<CalibrationType> ListSupportedCalibrationTypes();

        /// <exception cref="System.NotSupportedException">The instrument has no calibration of this type.</exception>
        CalibrationContainer GetCalibration(CalibrationType calibrationType);
    }
}
