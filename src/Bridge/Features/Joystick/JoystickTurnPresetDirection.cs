/*
 * Wraps a joystick turn proxy as a preset-direction turn. The maximum speed is read from the proxy
 * at construction, and the current speed and preset are copied in. Setting Speed or Preset stores
 * the value locally, then pushes it to the proxy. UpdateFromProxy pulls the proxy's values back
 * without echoing them. A private mapping table converts between the common and proxy direction
 * enums.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Joystick
{
	using Common.Bridge;
	using Wrapper;
	using DriverCommon;
	using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
	using Interfaces.Joystick;


	internal class JoystickTurnPresetDirection : DriverCommon.Interfaces.Joystick.JoystickTurnPresetDirection,
		IProxyObjectHolder<IJoystickTurnProxy>
	{
		/// <summary>
		/// The base constructor runs before ProxyObject is assigned, so the maximum speed is read
		/// from the parameter directly.
		/// </summary>
		public JoystickTurnPresetDirection(
			IJoystickTurnProxy proxyObject) : base(
			IJoystickTurnProxy.getJoystickTurnPresetDirection(proxyObject).getMaximumSpeed())
		{
			ProxyObject = proxyObject;
			// Starts the local Speed and Preset from the proxy's current values.
			UpdateFromProxy();
		}

		public override DirectionPreset Preset
		{
			get => base.Preset;
			set
			{
				// The local value is stored first. The proxy then receives the equivalent
				// DirectionPresetProxy.
				base.Preset = value;
				IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).setDirectionPreset(
					DirectionPresetMap.Map.MapKeyToValue(value));
			}
		}

		public override double Speed
		{
			get => base.Speed;
			set
			{
				base.Speed = value;
				IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).setSpeed(value);
			}
		}

		public IJoystickTurnProxy ProxyObject { get; }

		public void UpdateFromProxy()
		{
			// Assigns through base, so refreshing from the proxy does not run the overriding
			// setters and write the values back.
			base.Speed = IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).getSpeed();
			base.Preset = DirectionPresetMap.Map.MapValueToKey(
				IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).getDirectionPreset());
		}

		/// <summary>
		/// Pairs each of the eight DirectionPreset values one-to-one with a DirectionPresetProxy
		/// value. This is used in both directions.
		/// </summary>
		private class DirectionPresetMap : MappingTable<DirectionPresetMap, DirectionPreset, DirectionPresetProxy>
		{
			protected override void Fill()
			{
				Add(DirectionPreset.Dir_Down, DirectionPresetProxy.DP_Down);
				Add(DirectionPreset.Dir_DownLeft, DirectionPresetProxy.DP_DownLeft);
				Add(DirectionPreset.Dir_DownRight, DirectionPresetProxy.DP_DownRight);
				Add(DirectionPreset.Dir_Left, DirectionPresetProxy.DP_Left);
				Add(DirectionPreset.Dir_Right, DirectionPresetProxy.DP_Right);
				Add(DirectionPreset.Dir_Up, DirectionPresetProxy.DP_Up);
				Add(DirectionPreset.Dir_UpLeft, DirectionPresetProxy.DP_UpLeft);
				Add(DirectionPreset.Dir_UpRight, DirectionPresetProxy.DP_UpRight);
			}
		}
	}
}
