using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the laser plummet feature of a driver.
    /// </summary>
    public abstract class SsiLaserPlummetBase : ISsiLaserPlummet
    {
        public abstract int GetBrightness();

        public abstract void SetBrightness(int brightness);
    }
}
