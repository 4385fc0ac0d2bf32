namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads the id of the target the instrument is aimed at.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.TargetIdScanning)]
    public interface ISsiTargetIdScanning
    {
        int ScanTargetId();
    }
}
