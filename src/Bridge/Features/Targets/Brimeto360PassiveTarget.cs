using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	/// <summary>
	/// Passive 360 target with advanced prism settings only, no target ID, unlike
	/// Brimeto360Target.
	/// </summary>
	internal class Brimeto360PassiveTarget : PrismAdvancedTarget, IBrimeto360PassiveTarget
	{
		protected internal Brimeto360PassiveTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
