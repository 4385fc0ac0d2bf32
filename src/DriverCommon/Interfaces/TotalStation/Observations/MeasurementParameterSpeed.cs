using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the measurement mode.
    /// </summary>
    public abstract class MeasurementParameterSpeed : IMeasurementParameter
    {
        public virtual MeasurementMode Mode { get; set; }
    }
}
