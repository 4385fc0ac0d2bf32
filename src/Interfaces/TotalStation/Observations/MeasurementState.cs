/*
 * States a measurement passes through, reported by MeasurementStateChanged.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum MeasurementState
    {
        NotMeasuring,
        Measuring,
        Cancelling
    }
}
