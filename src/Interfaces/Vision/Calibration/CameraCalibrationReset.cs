/*
 * Abstract subclass of CalibrationContainer with an empty body, so its behaviour is entirely
 * inherited from the base class or supplied by derived types.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public abstract class CameraCalibrationReset : CalibrationContainer
    {
    }
}
