/*
 * Exposes IImitationTarget over a target proxy with nothing beyond the base Target members; the
 * public constructor only forwards the proxy and target type.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class ImitationTarget : Target, IImitationTarget
    {
        public ImitationTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
