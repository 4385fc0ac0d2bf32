/*
 * Lock state of an advanced prism target, read from its State.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum TargetState
    {
        Unlocked,
        Locked
    }
}
