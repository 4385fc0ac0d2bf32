/*
 * Marker for this machine-control target, using only the ID prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
    {
    }
}
