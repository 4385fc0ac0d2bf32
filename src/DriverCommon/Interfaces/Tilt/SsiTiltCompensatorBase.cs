using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base of the tilt compensator feature of a driver.
    /// </summary>
    public abstract class SsiTiltCompensatorBase : ISsiTiltCompensator
    {
        public abstract bool IsCompensatorEnabled { get; }

        public abstract void EnableCompensator();

        public abstract void DisableCompensator();
    }
}
