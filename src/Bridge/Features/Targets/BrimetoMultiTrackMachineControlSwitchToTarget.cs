/*
 * Machine-control switch-to target that adds a Position, given as horizontal and vertical angles,
 * to the prism-ID features. The angles are copied between the public and proxy types on every
 * access.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class BrimetoMultiTrackMachineControlSwitchToTarget : PrismIdTarget, IBrimetoMultiTrackMachineControlSwitchToTarget
	{
		protected internal BrimetoMultiTrackMachineControlSwitchToTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}


		public SphericalAngles Position
		{
			get
			{
				SphericalAnglesProxy position = ITargetProxy.getBrimetoMultiTrackMachineControlSwitchToTarget( ProxyObject ).getPosition();
				// A new SphericalAngles is built on each read, so changing the returned value does
				// not reach the target; assign Position again instead.
				return new SphericalAngles( position.getHorizontalAngle(), position.getVerticalAngle() );
			}
			set
			{
				var sphericalAngles = new SphericalAnglesProxy( value.HorizontalAngle, value.VerticalAngle );
				ITargetProxy.getBrimetoMultiTrackMachineControlSwitchToTarget( ProxyObject ).setPosition( sphericalAngles );
			}
		}
	}
}
