namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// A parameter of a measurement, made by the measurement feature.
    /// </summary>
    public interface IMeasurementParameter
    {
    }
}
