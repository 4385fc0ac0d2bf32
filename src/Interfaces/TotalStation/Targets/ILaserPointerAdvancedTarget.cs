/*
 * Reflectorless target whose laser pointer has a selectable operation mode.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface ILaserPointerAdvancedTarget : IDirectReflexTarget
    {
        LaserPointerOperationMode OperationMode { get; set; }
    }
}
