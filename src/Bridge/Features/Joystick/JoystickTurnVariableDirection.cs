/*
 * Wraps a joystick turn proxy as a variable-direction turn with separate horizontal and vertical
 * speeds. The maximum speed comes from the proxy at construction. Setters update the local value
 * and then the proxy. UpdateFromProxy copies the proxy's speeds back.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Joystick
{
	using Common.Bridge;
	using Wrapper;


	internal class JoystickTurnVariableDirection : DriverCommon.Interfaces.Joystick.JoystickTurnVariableDirection,
		IProxyObjectHolder<IJoystickTurnProxy>
	{
		/// <summary>
		/// The maximum speed is read from the constructor argument, because ProxyObject is only
		/// assigned after the base constructor runs.
		/// </summary>
		public JoystickTurnVariableDirection(
			IJoystickTurnProxy proxyObject) : base(
			IJoystickTurnProxy.getJoystickTurnVariableDirection(proxyObject).getMaximumSpeed())
		{
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public override double HorizontalSpeed
		{
			get => base.HorizontalSpeed;
			set
			{
				// Stored locally first, then forwarded to the proxy's horizontal speed.
				base.HorizontalSpeed = value;
				IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).setHorizontalSpeed(value);
			}
		}

		public override double VerticalSpeed
		{
			get => base.VerticalSpeed;
			set
			{
				base.VerticalSpeed = value;
				IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).setVerticalSpeed(value);
			}
		}

		public IJoystickTurnProxy ProxyObject { get; }

		public void UpdateFromProxy()
		{
			// Writes through base, so refreshed speeds are not sent back to the proxy.
			base.HorizontalSpeed = IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject)
				.getHorizontalSpeed();
			base.VerticalSpeed = IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject)
				.getVerticalSpeed();
		}
	}
}
