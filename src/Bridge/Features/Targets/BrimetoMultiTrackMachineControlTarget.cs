/*
 * Multi-track machine-control target that declares no members, so its target ID and prism settings
 * are all inherited from PrismIdTarget.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class BrimetoMultiTrackMachineControlTarget : PrismIdTarget, IBrimetoMultiTrackMachineControlTarget
	{
		protected internal BrimetoMultiTrackMachineControlTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
