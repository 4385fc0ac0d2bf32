/*
 * Exposes a connected total station's tilt sensor through the driver-independent tilt base class
 * by forwarding each call to a tilt proxy obtained from the sensor's interface proxy. Every public
 * operation first requires the sensor to be connected and throws NotConnectedException otherwise.
 * One shared mapping table translates driver tilt states to the public TiltState enum, and
 * queries, readings and both event kinds all use it. Event subscriptions go through two listener
 * bridge containers, which are built with the proxy's add and remove listener methods. Driver
 * callbacks arrive at the nested listener classes, which turn them into public event args and push
 * them onto their event invoke queues.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tilt
{
    internal class SsiTilt : DriverCommon.Interfaces.Tilt.SsiTiltBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiTiltProxy _interfaceProxy;

        /// <summary>
        /// Each container holds the subscribed handlers for one event and is given the proxy
        /// methods that attach and detach a driver listener of the matching nested type.
        /// </summary>
        readonly Common.Bridge.ListenerBridgeContainer<Interfaces.Tilt.TiltChangedEventArgs, TiltChangedListener> _tiltChangedListenerBridgeContainer;
        readonly Common.Bridge.ListenerBridgeContainer<Interfaces.Tilt.TiltStateChangedEventArgs, TiltStateChangedListener> _tiltStateChangedListenerBridgeContainer;

        public SsiTilt(ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The check runs before the tilt proxy is fetched, so no proxy or listener containers
            // are created for a disconnected sensor.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiTiltProxy.getSsiTilt(interfaceProxy);

            _tiltChangedListenerBridgeContainer = new Common.Bridge.ListenerBridgeContainer<Interfaces.Tilt.TiltChangedEventArgs, TiltChangedListener>(_proxySensor, _interfaceProxy.addTiltChangedListener, _interfaceProxy.removeTiltChangedListener);
            _tiltStateChangedListenerBridgeContainer = new Common.Bridge.ListenerBridgeContainer<Interfaces.Tilt.TiltStateChangedEventArgs, TiltStateChangedListener>(_proxySensor, _interfaceProxy.addTiltStateChangedListener, _interfaceProxy.removeTiltStateChangedListener);
        }

        public override event EventHandler<Interfaces.Tilt.TiltChangedEventArgs> TiltChanged
        {
            // Subscribing and unsubscribing are delegated entirely to the container; this class
            // keeps no handler list of its own.
            add { _tiltChangedListenerBridgeContainer.Add(value); }
            remove { _tiltChangedListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<Interfaces.Tilt.TiltStateChangedEventArgs> TiltStateChanged
        {
            add { _tiltStateChangedListenerBridgeContainer.Add(value); }
            remove { _tiltStateChangedListenerBridgeContainer.Remove(value); }
        }

        public override IEnumerable<Interfaces.Tilt.TiltState> ListSupportedTiltStates()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The connection check runs when the method is called, but Select is deferred. Each
            // driver state is mapped only when the caller enumerates the result, and again on
            // every enumeration.
            return _interfaceProxy.listSupportedTiltStates().Select((TiltStateProxy proxy) => TiltStateMap.Map.MapValueToKey(proxy));
        }

        public override Brimeto.Ssi.Interfaces.Tilt.LevelTilt GetTilt()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var proxyTilt = _interfaceProxy.getTilt();
            // Builds the public reading from one driver tilt snapshot: its state goes through the
            // mapping table, and its trunnion and sighting values are passed on unchanged.
            return new Brimeto.Ssi.Interfaces.Tilt.LevelTilt(TiltStateMap.Map.MapValueToKey(proxyTilt.getTiltState()), proxyTilt.getTrunnion(), proxyTilt.getSighting());
        }

        public override void StartStreamingTiltValues()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                // StreamingState moves to Starting and then to Streaming around the driver call.
                // If the call throws, the state falls back to Stopped and the same exception is
                // rethrown with its original stack trace.
                StreamingState = Interfaces.StreamingState.Starting;
                _interfaceProxy.startStreamingTiltValues();
                StreamingState = Interfaces.StreamingState.Streaming;
            }
            catch (Exception)
            {
                StreamingState = Interfaces.StreamingState.Stopped;
                throw;
            }
        }

        public override void StopStreamingTiltValues()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                // This mirrors the start sequence. On failure the state returns to Streaming, so
                // the stream is treated as still running because the stop did not complete.
                StreamingState = Interfaces.StreamingState.Stopping;
                _interfaceProxy.stopStreamingTiltValues();
                StreamingState = Interfaces.StreamingState.Stopped;
            }
            catch (Exception)
            {
                StreamingState = Interfaces.StreamingState.Streaming;
                throw;
            }
        }

        /// <summary>
        /// Pairs each public tilt state with the driver's value. GetTilt, ListSupportedTiltStates
        /// and both listeners look values up through its shared Map in the value-to-key direction.
        /// </summary>
        class TiltStateMap : DriverCommon.MappingTable<TiltStateMap, Interfaces.Tilt.TiltState, TiltStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Tilt.TiltState.Ok, TiltStateProxy.TS_Ok);
                Add(Interfaces.Tilt.TiltState.OutOfRange, TiltStateProxy.TS_OutOfRange);
                Add(Interfaces.Tilt.TiltState.Unknown, TiltStateProxy.TS_Unknown);
                Add(Interfaces.Tilt.TiltState.NeedsCalibration, TiltStateProxy.TS_NeedsCalibration);
                Add(Interfaces.Tilt.TiltState.NeedsCheck, TiltStateProxy.TS_NeedsCheck);
                Add(Interfaces.Tilt.TiltState.VibrationDetected, TiltStateProxy.TS_VibrationDetected);
            }
        }

        class TiltChangedListener : ITiltChangedListenerProxy, Common.Bridge.IListenerBridge<Interfaces.Tilt.TiltChangedEventArgs>
        {
            public DriverCommon.SensorBase SensorBase { get; set; }
            public Common.Bridge.IEventInvokeQueue<Brimeto.Ssi.Interfaces.Tilt.TiltChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<Brimeto.Ssi.Interfaces.Tilt.TiltChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The driver calls this with a new reading, which is converted to a LevelTilt the same
            /// way as in GetTilt. If no event queue is set, the null-conditional skips the enqueue,
            /// but the reading is still fetched and mapped.
            /// </summary>
            public override void tiltChanged(TiltChangedEventProxy tiltChangedEvent)
            {
                var proxyTilt = tiltChangedEvent.getTilt();
                EventInvokeQueue?.Enqueue(new Brimeto.Ssi.Interfaces.Tilt.TiltChangedEventArgs(new Brimeto.Ssi.Interfaces.Tilt.LevelTilt(TiltStateMap.Map.MapValueToKey(proxyTilt.getTiltState()), proxyTilt.getTrunnion(), proxyTilt.getSighting())));
            }
        }

        class TiltStateChangedListener : ITiltStateChangedListenerProxy, Common.Bridge.IListenerBridge<Interfaces.Tilt.TiltStateChangedEventArgs>
        {
            public Common.Bridge.IEventInvokeQueue<Interfaces.Tilt.TiltStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<Interfaces.Tilt.TiltStateChangedEventArgs> EventHandler { get; set; }

            public override void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent)
            {
                // Without a queue there is nowhere to deliver the event, so the callback returns
                // before reading the driver event.
                if(EventInvokeQueue == null)
                {
                    return;
                }
                EventInvokeQueue.Enqueue(new Interfaces.Tilt.TiltStateChangedEventArgs(TiltStateMap.Map.MapValueToKey(tiltStateChangedEvent.getTiltState())));
            }
        }

    }
}
