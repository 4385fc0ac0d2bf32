/*
 * Marker for the passive multi-track target, adding nothing to advanced prisms.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IBrimetoMultiTrackPassiveTarget : IPrismAdvancedTarget
    {
    }
}
