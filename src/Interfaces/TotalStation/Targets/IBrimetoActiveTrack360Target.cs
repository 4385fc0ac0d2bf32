/*
 * Marker for this target kind, using only the ID prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IBrimetoActiveTrack360Target : IPrismIdTarget
    {
    }
}
