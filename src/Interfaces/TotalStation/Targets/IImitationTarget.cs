/*
 * Marker target kind that adds no members to ITarget.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IImitationTarget : ITarget
    {
    }
}
