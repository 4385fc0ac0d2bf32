using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The collimation error of the tracker of the instrument.
    /// </summary>
    public interface ITrackerCollimationError : IInstrumentError
    {
        double HorizontalAngle { get; }

        double VerticalAngle { get; }
    }
}
