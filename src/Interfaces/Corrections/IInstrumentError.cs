namespace Brimeto.Ssi.Interfaces.Corrections
{
    /// <summary>
    /// An error of the instrument that it corrects its values by.
    /// </summary>
    public interface IInstrumentError
    {
    }
}
