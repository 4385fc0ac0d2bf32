/*
 * Long-range prism target that adds no members, so it acts as a PrismTarget exposed under its own
 * interface.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class PrismLongRangeTarget : PrismTarget, IPrismLongRangeTarget
	{
		protected internal PrismLongRangeTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
