using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Base of the PPM correction parameter feature of a driver.
    /// </summary>
    public abstract class SsiPpmCorrectionParameterBase : ISsiPpmCorrectionParameter
    {
        public abstract double CarrierWaveLength { get; }

        public abstract double RefractiveIndex { get; }
    }
}
