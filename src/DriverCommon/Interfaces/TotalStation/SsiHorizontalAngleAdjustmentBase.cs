using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the horizontal angle adjustment feature of a driver.
    /// </summary>
    public abstract class SsiHorizontalAngleAdjustmentBase : ISsiHorizontalAngleAdjustment
    {
        public abstract double GetHorizontalAngleOffset();

        public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);
    }
}
