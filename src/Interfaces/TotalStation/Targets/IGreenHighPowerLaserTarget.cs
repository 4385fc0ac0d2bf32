namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Target marked by the instrument's green high-power laser.
    /// </summary>
    public interface IGreenHighPowerLaserTarget : ITarget
    {
        GreenHighPowerLaserMode LaserMode { get; set; }

        double Distance { get; set; }

        GreenHighPowerLaserState State { get; }
    }
}
