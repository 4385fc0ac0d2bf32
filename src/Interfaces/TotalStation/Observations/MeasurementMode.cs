/*
 * Coarse or fine measurement; this choice also sets the measurement speed.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum MeasurementMode
    {
        Coarse,
        Fine
    }
}
