using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the servo focus feature of a driver.
    /// </summary>
    public abstract class SsiServoFocusBase : ISsiServoFocus
    {
        public abstract void SetFocusDistance(double slopeDistance);
    }
}
