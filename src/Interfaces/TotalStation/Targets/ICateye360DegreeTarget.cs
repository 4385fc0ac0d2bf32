/*
 * Marker for a 360-degree cateye target with only advanced prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface ICateye360DegreeTarget : IPrismAdvancedTarget
    {
    }
}
