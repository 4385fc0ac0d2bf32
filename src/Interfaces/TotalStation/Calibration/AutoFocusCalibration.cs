/*
 * Abstract total-station auto focus calibration; derives from CalibrationContainer, adding no
 * members.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    public abstract class AutoFocusCalibration : CalibrationContainer
    {
    }
}
