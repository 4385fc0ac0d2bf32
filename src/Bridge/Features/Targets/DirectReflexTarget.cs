/*
 * Wraps a direct-reflex target proxy, exposing the laser pointer's on/off flag and whether the
 * instrument supports a laser pointer. Both properties fetch the direct-reflex view of ProxyObject
 * on each access and keep no state.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class DirectReflexTarget : Target, IDirectReflexTarget
    {
        protected internal DirectReflexTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
        /// <summary>
        /// The setter passes the value through to the proxy without consulting IsLaserSupported.
        /// </summary>
        public bool UseLaserPointer
        {
            get
            {
                return ITargetProxy.getDirectReflexTarget(ProxyObject).getLaserPointerActive();
            }
            set
            {
                ITargetProxy.getDirectReflexTarget(ProxyObject).setLaserPointerActive(value);
            }
        }
        public bool IsLaserSupported
        {
            get
            {
                return ITargetProxy.getDirectReflexTarget(ProxyObject).getLaserPointerSupported();
            }
        }
    }
}
