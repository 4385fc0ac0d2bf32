/*
 * Exposes idle angles in two ways: a one-off read, and a stream of change events. Event
 * subscriptions go through a listener container that is wired to the proxy's add and remove
 * listener calls. Start and stop share one lock and move CurrentStreamingState through a
 * transitional state, so concurrent calls cannot interleave their transitions. The constructor
 * already requires a live connection, and each method checks it again.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleAngles
{
	using System;
	using Common.Bridge;
	using Common.Wrapper;
	using Connection;
	using Wrapper;
	using DriverCommon.Interfaces.TotalStation;
	using Interfaces;
	using Interfaces.TotalStation;


	internal class SsiIdleAngles : SsiIdleAnglesBase
	{
		private readonly ProxyTotalStationSensor _proxySensor;

		/// <summary>
		/// Built with the sensor and the proxy's add/remove listener methods, so handlers attached
		/// to IdleAnglesChanged are forwarded through it to the proxy.
		/// </summary>
		private readonly ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener>
			_idleAnglesChangedListenerBridgeContainer;

		private readonly ISsiIdleAnglesProxy _interface;
		/// <summary>
		/// Taken only by the start and stop methods, so that each state transition runs as one
		/// unit.
		/// </summary>
		private readonly object _synchronizationObject = new object();

		public SsiIdleAngles(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			_proxySensor = proxySensor;

			// Checked before the proxy is resolved, so no instance can exist for a disconnected
			// sensor.
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			_interface = ISsiIdleAnglesProxy.getSsiIdleAngles(interfaceProxy);
			_idleAnglesChangedListenerBridgeContainer =
				new ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener>(
					proxySensor,
					_interface.addIdleAnglesChangedListener,
					_interface.removeIdleAnglesChangedListener);
		}

		#region ISsiIdleAngles Members

		public override event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged
		{
			add => _idleAnglesChangedListenerBridgeContainer.Add(value);
			remove => _idleAnglesChangedListenerBridgeContainer.Remove(value);
		}

		public override SphericalAngles GetIdleAngles()
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			// The proxy's horizontal and vertical angles are copied, in that order, into a new
			// SphericalAngles value.
			SphericalAnglesProxy sphericalAnglesProxy = _interface.getIdleAngles();
			return new SphericalAngles(sphericalAnglesProxy.getHorizontalAngle(),
				sphericalAnglesProxy.getVerticalAngle());
		}

		public override void StartStreamingIdleAngles()
		{
			lock (_synchronizationObject)
			{
				if (_proxySensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}

				// Set before the remote call, so anyone reading the state while the call runs sees
				// Starting rather than Inactive.
				CurrentStreamingState = StreamingState.Starting;

				try
				{
					_interface.startStreamingIdleAngles();
					CurrentStreamingState = StreamingState.Streaming;
				}
				catch (Exception)
				{
					// A failed start goes back to Inactive, and the bare throw rethrows the
					// original exception with its stack trace.
					CurrentStreamingState = StreamingState.Inactive;
					throw;
				}
			}
		}

		public override void StopStreamingIdleAngles()
		{
			lock (_synchronizationObject)
			{
				if (_proxySensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}

				// Stopping is marked before the call, mirroring the start sequence.
				CurrentStreamingState = StreamingState.Stopping;

				try
				{
					_interface.stopStreamingIdleAngles();
					CurrentStreamingState = StreamingState.Inactive;
				}
				catch (Exception)
				{
					// A failed stop leaves the stream regarded as still running, so the state
					// returns to Streaming.
					CurrentStreamingState = StreamingState.Streaming;
					throw;
				}
			}
		}

		#endregion

		#region class IdleAnglesChangedListener

		/// <summary>
		/// Receives callbacks from the proxy and turns each one into IdleAnglesEventArgs. The args
		/// are queued on EventInvokeQueue rather than invoked directly.
		/// </summary>
		private class IdleAnglesChangedListener : IIdleAnglesChangedListenerProxy,
			IListenerBridge<IdleAnglesEventArgs>
		{
			#region IListenerBridge Members

			public IEventInvokeQueue<IdleAnglesEventArgs> EventInvokeQueue { get; set; }
			public EventHandler<IdleAnglesEventArgs> EventHandler { get; set; }

			#endregion

			#region IIdleAnglesChangedListenerProxy Member

			public override void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent)
			{
				SphericalAnglesProxy anglesProxy = idleAnglesChangedEvent.getAngles();
				// If no queue has been assigned yet, the null-conditional call drops the event
				// silently.
				EventInvokeQueue?.Enqueue(
					new IdleAnglesEventArgs(new SphericalAngles(anglesProxy.getHorizontalAngle(),
						anglesProxy.getVerticalAngle()))
				);
			}

			#endregion
		}

		#endregion
	}
}
