using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The optical collimation error of the instrument.
    /// </summary>
    public interface IOpticalCollimationError : IInstrumentError
    {
        double HorizontalAngle { get; }

        double VerticalAngle { get; }
    }
}
