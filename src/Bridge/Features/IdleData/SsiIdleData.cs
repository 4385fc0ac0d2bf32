/*
 * Bridges idle-data streaming, in which each change event carries a container of observations.
 * Subscriptions pass through a listener container bound to the proxy's add and remove listener
 * calls. Start and stop are serialized by a lock and record their progress in
 * CurrentStreamingState, rolling back if the proxy call throws. Incoming proxy observations are
 * mapped to the common observation types before being queued.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleData
{
	using System;
	using Common.Bridge;
	using Common.Wrapper;
	using Connection;
	using Wrapper;
	using Measurement;
	using DriverCommon.Interfaces.TotalStation.Observations;
	using Interfaces;
	using Interfaces.TotalStation.Observations;


	internal class SsiIdleData : SsiIdleDataBase
	{
		private readonly ProxyTotalStationSensor _proxySensor;

		/// <summary>
		/// Links the IdleDataChanged event to the proxy's listener registration, using the sensor
		/// passed to the constructor.
		/// </summary>
		private readonly ListenerBridgeContainer<IdleDataChangedEventArgs, IdleDataChangedListener>
			_idleDataChangedListenerBridgeContainer;

		private readonly ISsiIdleDataProxy _interface;
		private readonly object _synchronizationObject = new object();

		public SsiIdleData(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			_proxySensor = proxySensor;

			// Construction fails for a disconnected sensor, before any proxy is resolved.
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			_interface = ISsiIdleDataProxy.getSsiIdleData(interfaceProxy);
			_idleDataChangedListenerBridgeContainer =
				new ListenerBridgeContainer<IdleDataChangedEventArgs, IdleDataChangedListener>(
					proxySensor,
					_interface.addIdleDataChangedListener, _interface.removeIdleDataChangedListener);
		}

		#region ISsiIdleData Members

		public override event EventHandler<IdleDataChangedEventArgs> IdleDataChanged
		{
			add => _idleDataChangedListenerBridgeContainer.Add(value);
			remove => _idleDataChangedListenerBridgeContainer.Remove(value);
		}

		public override void StartStreamingIdleData()
		{
			lock (_synchronizationObject)
			{
				if (_proxySensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}

				// Starting is visible while the remote start runs. On success it becomes
				// Streaming; on failure it falls back to Inactive.
				CurrentStreamingState = StreamingState.Starting;

				try
				{
					_interface.startStreamingIdleData();
					CurrentStreamingState = StreamingState.Streaming;
				}
				catch (Exception)
				{
					// The state is rolled back before rethrowing, so it never stays stuck at
					// Starting.
					CurrentStreamingState = StreamingState.Inactive;
					throw;
				}
			}
		}

		public override void StopStreamingIdleData()
		{
			lock (_synchronizationObject)
			{
				if (_proxySensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}

				// Stop follows the same pattern: Stopping during the call, then Inactive on
				// success or Streaming on failure.
				CurrentStreamingState = StreamingState.Stopping;

				try
				{
					_interface.stopStreamingIdleData();
					CurrentStreamingState = StreamingState.Inactive;
				}
				catch (Exception)
				{
					CurrentStreamingState = StreamingState.Streaming;
					throw;
				}
			}
		}

		#endregion

		#region class IdleDataChangedListener

		/// <summary>
		/// Adapts the proxy callback to IdleDataChangedEventArgs. Delivery is left to whatever
		/// EventInvokeQueue is assigned.
		/// </summary>
		private class IdleDataChangedListener : IIdleDataChangedListenerProxy,
			IListenerBridge<IdleDataChangedEventArgs>
		{
			public IEventInvokeQueue<IdleDataChangedEventArgs> EventInvokeQueue { get; set; }
			public EventHandler<IdleDataChangedEventArgs> EventHandler { get; set; }

			public override void onIdleDataChanged(IdleDataChangedEventProxy idleDataChangedEvent)
			{
				// SsiMeasurement.MapObservations converts the proxy's observation container into
				// an IObservationContainer before the event is raised.
				IObservationContainer observationContainer =
					SsiMeasurement.MapObservations(idleDataChangedEvent.getObservationContainer());

				// The event is dropped when no queue has been set.
				EventInvokeQueue?.Enqueue(new IdleDataChangedEventArgs(observationContainer));
			}
		}

		#endregion
	}
}
