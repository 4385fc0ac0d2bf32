/*
 * Whether Measure takes only angles or angles together with a distance.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum MeasurementType
    {
        Angles,
        AnglesAndDistance
    }
}
