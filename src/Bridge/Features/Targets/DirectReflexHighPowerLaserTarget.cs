/*
 * Adds a read-only laser offset to the direct-reflex wrapper, read on each access from the
 * high-power-laser view of the proxy; the laser pointer members come from DirectReflexTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class DirectReflexHighPowerLaserTarget : DirectReflexTarget, IDirectReflexHighPowerLaserTarget
    {
        protected internal DirectReflexHighPowerLaserTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public double LaserOffset
        {
            get
            {
                return ITargetProxy.getDirectReflexHighPowerLaserTarget(ProxyObject).getLaserOffset();
            }
        }
    }
}
