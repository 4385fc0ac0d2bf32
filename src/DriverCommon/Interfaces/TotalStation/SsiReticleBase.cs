using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the reticle feature of a driver.
    /// </summary>
    public abstract class SsiReticleBase : ISsiReticle
    {
        public abstract void SetReticleBrightness(int level);

        public abstract int GetReticleBrightness();
    }
}
