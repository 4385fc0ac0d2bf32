/*
 * Output level of the green high-power laser, set through LaserMode.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum GreenHighPowerLaserMode
    {
        Off,
        Low,
        High
    }
}
