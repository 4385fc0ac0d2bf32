/*
 * Marker for this plain prism variant; it adds no members to IPrismTarget.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IPrismLongRangeTarget : IPrismTarget
    {
    }
}
