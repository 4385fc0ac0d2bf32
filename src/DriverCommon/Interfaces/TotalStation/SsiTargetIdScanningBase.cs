using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the target id scanning feature of a driver.
    /// </summary>
    public abstract class SsiTargetIdScanningBase : ISsiTargetIdScanning
    {
        public abstract int ScanTargetId();
    }
}
