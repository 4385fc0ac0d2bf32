using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Base of the pressure feature of a driver.
    /// </summary>
    public abstract class SsiPressureBase : ISsiPressure
    {
        public abstract double GetPressure();
    }
}
