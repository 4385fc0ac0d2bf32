/*
 * Exposes a connected total station's target tracking through the driver-independent tracking base
 * class by forwarding calls to a tracking proxy fetched from the sensor's interface proxy. Most
 * members check that the sensor is connected before touching the proxy and throw
 * NotConnectedException otherwise. Two mapping tables translate tracking modes and tracking
 * states. Targets must be wrappers that carry a driver target proxy, which is unwrapped before
 * being passed on. Two listener bridge containers connect the public NewTrackingObservations and
 * TrackingStateChanged events to nested driver listeners. These listeners turn driver callbacks
 * into public event args and push them onto their event invoke queues.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tracking
{
    internal class SsiTracking : DriverCommon.Interfaces.TotalStation.Observations.SsiTrackingBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiTrackingProxy _interfaceProxy;

        /// <summary>
        /// Each container is built with the proxy's matching add and remove listener methods and
        /// manages the subscribed handlers for one event.
        /// </summary>
        readonly Common.Bridge.ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener> _trackingStateListenerBridgeContainer;
        readonly Common.Bridge.ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener> _trackingObservationListenerBridgeContainer;
        public SsiTracking(ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiTrackingProxy.getSsiTracking(interfaceProxy);

            _trackingStateListenerBridgeContainer = new Common.Bridge.ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener>(
                _proxySensor, _interfaceProxy.addTrackingStateChangedListener, _interfaceProxy.removeTrackingStateChangedListener);

            _trackingObservationListenerBridgeContainer = new Common.Bridge.ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener>(
                _proxySensor, _interfaceProxy.addTrackingObservationsListener, _interfaceProxy.removeTrackingObservationsListener);
        }

        public override event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations
        {
            add { _trackingObservationListenerBridgeContainer.Add(value); }
            remove { _trackingObservationListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged
        {
            add { _trackingStateListenerBridgeContainer.Add(value); }
            remove { _trackingStateListenerBridgeContainer.Remove(value); }
        }

        public override TrackingState TrackingState
        {
            // Reads the driver's current state on every access and maps it through
            // TrackingStateMap; no value is cached.
            get{ return TrackingStateMap.Map.MapValueToKey(_interfaceProxy.getTrackingState()); }
        }

        public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The connection check runs at call time, while each driver mode is mapped only when
            // the result is enumerated.
            return _interfaceProxy.listSupportedTrackingModes().Select((TrackingModeProxy proxy) => TrackingModeMap.Map.MapValueToKey(proxy));
        }

        public override bool IsTargetSupported(Interfaces.TotalStation.Targets.ITarget target)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Null gets its own ArgumentNullException here. In the overload below, a null target
            // fails the cast instead and is reported as an unknown target subclass.
            if( target == null )
            {
                throw new ArgumentNullException("target");
            }
            // Only targets that hold a driver target proxy can be checked, because the wrapped
            // ITargetProxy is what gets passed to the driver. Any other ITarget implementation is
            // rejected.
            var bridgedTarget = target as Common.Bridge.IProxyObjectHolder<ITargetProxy>;
            if (bridgedTarget == null)
            {
                throw new ArgumentException("Unknown Target subclass", "target");
            }
            return _interfaceProxy.isTargetSupported(bridgedTarget.ProxyObject);
        }

        public override bool IsTargetSupported(Interfaces.TotalStation.Targets.ITarget target, TrackingMode speed)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var targetHolder = target as Common.Bridge.IProxyObjectHolder<ITargetProxy>;
            if (targetHolder == null)
            {
                throw new ArgumentException("Unknown Target subclass", "target");
            }
            // The requested mode is converted to its driver value, so support is checked for this
            // target at that specific tracking mode.
            return _interfaceProxy.isTargetSupported(targetHolder.ProxyObject, TrackingModeMap.Map.MapKeyToValue(speed));
        }

        public override void StartTracking()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // This overload passes no mode to the driver, while the overload below passes an
            // explicit mode converted through TrackingModeMap.
            _interfaceProxy.startTracking();
        }

        public override void StartTracking(TrackingMode speed)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy.startTracking(TrackingModeMap.Map.MapKeyToValue(speed));
        }

        public override void StopTracking()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy.stopTracking();
        }

        /// <summary>
        /// Pairs three public tracking modes with their driver values. Starting and support checks
        /// use it key-to-value, and ListSupportedTrackingModes uses it value-to-key.
        /// </summary>
        class TrackingModeMap : DriverCommon.MappingTable<TrackingModeMap, Interfaces.TotalStation.Observations.TrackingMode, TrackingModeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.TotalStation.Observations.TrackingMode.Normal, TrackingModeProxy.TM_Normal);
                Add(Interfaces.TotalStation.Observations.TrackingMode.TenHz, TrackingModeProxy.TM_TenHz);
                Add(Interfaces.TotalStation.Observations.TrackingMode.TwentyHz, TrackingModeProxy.TM_TwentyHz);
            }
        }

        /// <summary>
        /// Used only value-to-key, for the TrackingState property and the state-change events.
        /// </summary>
        class TrackingStateMap : DriverCommon.MappingTable<TrackingStateMap, Interfaces.TotalStation.Observations.TrackingState, TrackingStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.TotalStation.Observations.TrackingState.NotTracking, TrackingStateProxy.OTS_NotTracking);
                Add(Interfaces.TotalStation.Observations.TrackingState.Starting, TrackingStateProxy.OTS_Starting);
                Add(Interfaces.TotalStation.Observations.TrackingState.Stopping, TrackingStateProxy.OTS_Stopping);
                Add(Interfaces.TotalStation.Observations.TrackingState.Tracking, TrackingStateProxy.OTS_Tracking);
            }
        }

        class TrackingStateChangedListener : ITrackingStateChangedListenerProxy, Common.Bridge.IListenerBridge<TrackingStateChangedEventArgs>
        {
            public Common.Bridge.IEventInvokeQueue<TrackingStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<TrackingStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// With no queue set, the callback returns before reading the driver event.
            /// </summary>
            public override void trackingStateChanged(TrackingStateChangedEventProxy arg0)
            {
                if (EventInvokeQueue == null)
                {
                    return;
                }
                EventInvokeQueue.Enqueue(new TrackingStateChangedEventArgs(TrackingStateMap.Map.MapValueToKey(arg0.getTrackingState())));
            }
        }

        class TrackingObservationsListener : ITrackingObservationsListenerProxy, Common.Bridge.IListenerBridge<TrackingObservationsEventArgs>
        {
            public Common.Bridge.IEventInvokeQueue<TrackingObservationsEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<TrackingObservationsEventArgs> EventHandler { get; set; }

            public override void observationTracked(TrackingObservationsEventProxy arg0)
            {
                // A reading is mapped in two stages. The strict container is tried first, and only
                // if that throws are the no-throw container and the driver's error flags used.
                Interfaces.TotalStation.Observations.IObservationContainer observationContainer = null;
                bool observationMapped = true;
                try
                {
                    observationContainer = SsiMeasurement.MapObservations(arg0.getObservationContainer());
                }
                catch (Exception)
                {
                    // Any exception from the strict mapping selects the fallback path, whether it
                    // comes from the driver or from the mapping itself. The exception itself is
                    // discarded.
                    observationMapped = false;
                }
                if (observationMapped)
                {
                    // Successful mapping is reported with a null exception in the event args.
                    EventInvokeQueue?.Enqueue(new TrackingObservationsEventArgs(observationContainer, null));
                }
                else
                {
                    // This second mapping is not inside the try, so an exception here leaves the
                    // callback without enqueuing anything.
                    observationContainer = SsiMeasurement.MapObservations(arg0.getObservationContainerNoThrow());
                    var trackingObservationException = arg0.getException();
                    // The four flags from the driver's exception are copied into an
                    // InvalidTrackingObservationsException along with the observations from the
                    // no-throw container. Subscribers receive both in the event args rather than a
                    // thrown exception.
                    var exception = new InvalidTrackingObservationsException(observationContainer, trackingObservationException.isTiltOutOfRange(), trackingObservationException.isWrongTargetDistance(), trackingObservationException.isTargetLostOnMeasurement(), trackingObservationException.multipleReflectiveObjectsDetected());
                    EventInvokeQueue?.Enqueue(new TrackingObservationsEventArgs(observationContainer, exception));
                }
            }
        }

    }
}
