/*
 * Operation modes for the laser pointer of ILaserPointerAdvancedTarget.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum LaserPointerOperationMode
    {
        Off,
        LowLight,
        Standard,
        ExtendedRangeFlashing
    }
}
