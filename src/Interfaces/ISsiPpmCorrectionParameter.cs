namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// The values a PPM correction of measured distances is calculated from.
    /// </summary>
    [InterfaceType(InterfaceType.PpmCorrectionParameter)]
    public interface ISsiPpmCorrectionParameter
    {
        double CarrierWaveLength { get; }

        double RefractiveIndex { get; }
    }
}
