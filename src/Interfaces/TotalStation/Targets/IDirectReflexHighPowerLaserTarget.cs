/*
 * Reflectorless target that also exposes a read-only laser offset.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IDirectReflexHighPowerLaserTarget : IDirectReflexTarget
    {
        double LaserOffset { get; }
    }
}
