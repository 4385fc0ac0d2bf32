/*
 * Gives ICateye360DegreeTarget callers the working-mode and lock-state members of
 * PrismAdvancedTarget unchanged; the constructor only forwards the proxy and target type.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    class Cateye360DegreeTarget : PrismAdvancedTarget, ICateye360DegreeTarget
    {
        protected internal Cateye360DegreeTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
