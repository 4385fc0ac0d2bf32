/*
 * Active-track 360 target that adds no members, so its target ID and advanced prism settings all
 * come from PrismIdTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class BrimetoActiveTrack360Target : PrismIdTarget, IBrimetoActiveTrack360Target
	{
		protected internal BrimetoActiveTrack360Target( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
