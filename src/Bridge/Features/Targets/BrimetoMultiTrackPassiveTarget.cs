/*
 * Multi-track passive target that inherits the advanced prism settings of PrismAdvancedTarget, has
 * no target ID and declares nothing else.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class BrimetoMultiTrackPassiveTarget : PrismAdvancedTarget, IBrimetoMultiTrackPassiveTarget
	{
		protected internal BrimetoMultiTrackPassiveTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
