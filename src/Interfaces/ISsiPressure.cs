namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Reads the air pressure at the instrument.
    /// </summary>
    [InterfaceType(InterfaceType.Pressure)]
    public interface ISsiPressure
    {
        double GetPressure();
    }
}
