/*
 * Controls joystick-driven turning of the instrument. CreateTurn asks the proxy for a turn of a
 * mapped type and wraps it in the matching preset or variable wrapper. StartJoystick accepts only
 * turns that expose their proxy through IProxyObjectHolder, and hands that proxy to the
 * instrument. StopJoystick clears the held proxy again. Turning-state changes reach subscribers
 * through a listener container. Mapping tables translate the turn-type and turning-state enums in
 * both directions.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Joystick
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Common.Bridge;
	using Common.Wrapper;
	using Connection;
	using Wrapper;
	using DriverCommon;
	using DriverCommon.Interfaces.Joystick;
	using Interfaces.Joystick;


	internal class SsiJoystick : SsiJoystickBase
	{
		private readonly ProxyTotalStationSensor _proxySensor;
		private readonly ISsiJoystickProxy _interfaceProxy;

		private readonly ListenerBridgeContainer<TurningStateChangedEventArgs, TurningStateChangedListener>
			_turningStateChangeListenerBridgeContainer;

		/// <summary>
		/// Holds the proxy of the turn passed to StartJoystick. It stays set until StopJoystick
		/// succeeds.
		/// </summary>
		private IJoystickTurnProxy _joystickTurnProxy;

		public SsiJoystick(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			_proxySensor = proxySensor;

			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			_interfaceProxy = ISsiJoystickProxy.getSsiJoystick(interfaceProxy);
			// Connects TurningStateChanged subscriptions to the proxy's add and remove listener
			// calls for this sensor.
			_turningStateChangeListenerBridgeContainer =
				new ListenerBridgeContainer<TurningStateChangedEventArgs, TurningStateChangedListener>(_proxySensor,
					_interfaceProxy.addTurningStateChangedListener,
					_interfaceProxy.removeTurningStateChangedListener);
		}

		#region ISsiJoystick Members

		public override event EventHandler<TurningStateChangedEventArgs> TurningStateChanged
		{
			add => _turningStateChangeListenerBridgeContainer.Add(value);
			remove => _turningStateChangeListenerBridgeContainer.Remove(value);
		}

		/// <summary>
		/// The state is read from the proxy on every access, with no connection check, and mapped
		/// to the common TurningState.
		/// </summary>
		public override TurningState TurningState => TurningStateMap.Map.MapValueToKey(
			_interfaceProxy.getTurningState());

		public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			// The proxy list is fetched right away, but Select is deferred, so each entry is
			// mapped only when the caller enumerates the result.
			return _interfaceProxy.listSupportedTurnTypes().Select(
				supportedTurnType => JoystickTurnTypeMap.Map.MapValueToKey(supportedTurnType));
		}

		public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			// The proxy turn is created for the mapped type first. The switch below then chooses
			// which wrapper to build around it.
			IJoystickTurnProxy joystickTurnProxy =
				_interfaceProxy.createTurn(JoystickTurnTypeMap.Map.MapKeyToValue(turnType));
			switch (turnType)
			{
				case JoystickTurnType.JoystickTurnVariableDirection:
					return new JoystickTurnVariableDirection(joystickTurnProxy);
				case JoystickTurnType.JoystickTurnPresetDirection:
					return new JoystickTurnPresetDirection(joystickTurnProxy);
				default:
					// Any turn type other than the two wrapped ones ends here with
					// ArgumentOutOfRangeException.
					throw new ArgumentOutOfRangeException(nameof(turnType));
			}
		}

		public override void StartJoystick(IJoystickTurn turn)
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			if (turn == null)
			{
				throw new ArgumentNullException(nameof(turn));
			}

			// Only turns that expose an IJoystickTurnProxy, such as those returned by CreateTurn,
			// can be started. Any other IJoystickTurn implementation is rejected.
			if (!(turn is IProxyObjectHolder<IJoystickTurnProxy> bridgeObjectHolder))
			{
				throw new ArgumentException("Unknown JoystickTurn subclass", nameof(turn));
			}

			// The turn's proxy is stored before the start call and is the object the instrument
			// receives.
			_joystickTurnProxy = bridgeObjectHolder.ProxyObject;

			_interfaceProxy.startJoystick(_joystickTurnProxy);
		}

		public override void StopJoystick()
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			_interfaceProxy.stopJoystick();
			// Cleared only after stopJoystick returns. If that call throws, the reference is kept.
			_joystickTurnProxy = null;
		}

		#endregion

		/// <summary>
		/// Maps the two supported turn types to their proxy values. It is used both to create turns
		/// and to read the supported list.
		/// </summary>
		private class JoystickTurnTypeMap : MappingTable<JoystickTurnTypeMap, JoystickTurnType, JoystickTurnTypeProxy>
		{
			protected override void Fill()
			{
				Add(JoystickTurnType.JoystickTurnPresetDirection, JoystickTurnTypeProxy.JTT_PresetDirection);
				Add(JoystickTurnType.JoystickTurnVariableDirection, JoystickTurnTypeProxy.JTT_VariableDirection);
			}
		}

		/// <summary>
		/// A one-to-one map of the four turning states. It serves both the TurningState property
		/// and the change listener.
		/// </summary>
		private class TurningStateMap : MappingTable<TurningStateMap, TurningState, TurningStateProxy>
		{
			protected override void Fill()
			{
				Add(TurningState.NotTurning, TurningStateProxy.TS_NotTurning);
				Add(TurningState.Starting, TurningStateProxy.TS_Starting);
				Add(TurningState.Stopping, TurningStateProxy.TS_Stopping);
				Add(TurningState.Turning, TurningStateProxy.TS_Turning);
			}
		}

		private class TurningStateChangedListener : ITurningStateChangedListenerProxy,
			IListenerBridge<TurningStateChangedEventArgs>
		{
			public IEventInvokeQueue<TurningStateChangedEventArgs> EventInvokeQueue { get; set; }
			public EventHandler<TurningStateChangedEventArgs> EventHandler { get; set; }

			/// <summary>
			/// Each proxy notification is mapped to TurningState and queued. Nothing is queued
			/// while EventInvokeQueue is null.
			/// </summary>
			public override void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent)
			{
				EventInvokeQueue?.Enqueue(new TurningStateChangedEventArgs(
					TurningStateMap.Map.MapValueToKey(turningStateChangedEvent.getTurningState())));
			}
		}
	}
}
