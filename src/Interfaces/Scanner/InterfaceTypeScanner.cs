namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Features of a scanning sensor.
    /// </summary>
    public enum InterfaceTypeScanner
    {
        Scanner = 300
    }
}
