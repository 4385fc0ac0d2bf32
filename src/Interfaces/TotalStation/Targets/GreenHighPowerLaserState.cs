/*
 * Condition of the green high-power laser, read through the target's State.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum GreenHighPowerLaserState
    {
        Ok,
        Overheat,
        OverheatShutdown,
        Service
    }
}
