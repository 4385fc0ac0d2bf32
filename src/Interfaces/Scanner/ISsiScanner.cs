namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// The scanning feature of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeScanner.Scanner)]
    public interface ISsiScanner
    {
    }
}
