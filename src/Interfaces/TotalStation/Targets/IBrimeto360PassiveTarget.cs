/*
 * Marker for a passive target kind, using only the advanced prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IBrimeto360PassiveTarget : IPrismAdvancedTarget
    {
    }
}
