using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// The collimation error of the green high power laser of the instrument.
    /// </summary>
    public class GreenHighPowerLaserCollimationError : IGreenHighPowerLaserCollimationError
    {
        public GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
