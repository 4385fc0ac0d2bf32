using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The collimation error of the green high power laser of the instrument.
    /// </summary>
    public interface IGreenHighPowerLaserCollimationError : IInstrumentError
    {
        double HorizontalAngle { get; }

        double VerticalAngle { get; }
    }
}
