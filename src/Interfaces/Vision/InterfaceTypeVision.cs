namespace Brimeto.Ssi.Interfaces.Vision
{
    /// <summary>
    /// Features of a camera sensor.
    /// </summary>
    public enum InterfaceTypeVision
    {
        Vision = 200
    }
}
