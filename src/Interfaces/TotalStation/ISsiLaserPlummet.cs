namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Brightness of the laser plummet.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.LaserPlummet)]
    public interface ISsiLaserPlummet
    {
        int GetBrightness();

        void SetBrightness(int brightness);
    }
}
