namespace Brimeto.Ssi.Interfaces.Vision
{
    /// <summary>
    /// The camera feature of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeVision.Vision)]
    public interface ISsiVision
    {
    }
}
