/*
 * Exposes IPrismFinelockTarget over a proxy and inherits all behaviour from PrismTarget; its
 * constructor only forwards the proxy and target type.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class PrismFinelockTarget : PrismTarget, IPrismFinelockTarget
    {
        protected internal PrismFinelockTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
