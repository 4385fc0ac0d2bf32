/*
 * Adapts a total-station servo interface to the driver-common servo API. Enum values are converted
 * both ways through three private mapping tables, native turn-to parameters and features are
 * wrapped in bridge objects that hold their proxies, and turn, cancel and query calls are
 * forwarded to the servo proxy. Every public operation except the TurnToState getter and the event
 * accessors first checks that the sensor is connected and throws NotConnectedException if it is
 * not. Turn requests accept only parameters and features that expose their native proxy through
 * IProxyObjectHolder, which is what the Create methods return. State-change callbacks arrive
 * through a listener object and are queued as event arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class SsiServo : SsiServoBase
    {
        /// <summary>
        /// Two-way table between the public parameter-type enum and the proxy enum; the create and
        /// feature-listing methods map key to value, and ListSupportedTurnToParameterTypes maps
        /// value to key.
        /// </summary>
        private class TurnToParameterTypeMap : MappingTable<TurnToParameterTypeMap, TurnToParameterType,
            TurnToParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(TurnToParameterType.Angle, TurnToParameterTypeProxy.TTPT_Angle);
                Add(TurnToParameterType.HorizontalAngle, TurnToParameterTypeProxy.TTPT_HorizontalAngle);
                Add(TurnToParameterType.VerticalAngle, TurnToParameterTypeProxy.TTPT_VerticalAngle);
            }
        }

        /// <summary>
        /// Used key to value when a feature is created and value to key when the features supported
        /// for a parameter type are listed.
        /// </summary>
        private class TurnToFeatureTypeMap : MappingTable<TurnToFeatureTypeMap, TurnToFeatureType,
            TurnToFeatureTypeProxy>
        {
            protected override void Fill()
            {
                Add(TurnToFeatureType.DualSpeed, TurnToFeatureTypeProxy.TTFT_DualSpeed);
                Add(TurnToFeatureType.ServoFocus, TurnToFeatureTypeProxy.TTFT_ServoFocus);
                Add(TurnToFeatureType.Speed, TurnToFeatureTypeProxy.TTFT_Speed);
            }
        }

        /// <summary>
        /// Maps the proxy's turning state back to the public TurnToState, both for the TurnToState
        /// property and for state-change callbacks.
        /// </summary>
        private class TurnToStateMap : MappingTable<TurnToStateMap, TurnToState, TurnToStateProxy>
        {
            protected override void Fill()
            {
                Add(TurnToState.NotTurning, TurnToStateProxy.TTS_NotTurning);
                Add(TurnToState.Turning, TurnToStateProxy.TTS_Turning);
            }
        }

        /// <summary>
        /// Receives callbacks from the servo proxy and converts them to
        /// TurnToStateChangedEventArgs; it does not raise the event itself but places the arguments
        /// on EventInvokeQueue.
        /// </summary>
        private class TurnToStateChangedListener : ITurnToStateChangedListenerProxy,
            IListenerBridge<TurnToStateChangedEventArgs>
        {
            public IEventInvokeQueue<TurnToStateChangedEventArgs> EventInvokeQueue { get; set; }

            public System.EventHandler<TurnToStateChangedEventArgs> EventHandler { get; set; }

            public override void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent)
            {
                // With no queue assigned the callback is dropped; otherwise the proxy state is
                // mapped to TurnToState and enqueued.
                if (EventInvokeQueue != null)
                    EventInvokeQueue.Enqueue(new TurnToStateChangedEventArgs(TurnToStateMap.Map.MapValueToKey(turnToStateChangedEvent.getTurnToState())));
            }
        }

        private readonly ProxyTotalStationSensor _proxySensor;

        private readonly ISsiServoProxy _interfaceProxy;

        /// <summary>
        /// Holds the last settings object passed to turnTo; each TurnTo(TurnToSettings) call
        /// replaces it.
        /// </summary>
        private TurnToSettingsProxy _turnToSettingsProxy;

        private readonly ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateChangedListener>
            _turnToStateChangeListenerBridgeContainer;

        /// <summary>
        /// Holds the last parameter proxy passed to turnTo by TurnTo(ITurnToParameter); each call
        /// replaces it.
        /// </summary>
        private ITurnToParameterProxy _turnToParameterProxy;

        public SsiServo(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;


            // The connection is checked before the servo interface is obtained, so a disconnected
            // sensor yields NotConnectedException and no interface proxy is fetched.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = ISsiServoProxy.getSsiServo(interfaceProxy);

            // The container receives the sensor and two delegates that register and unregister a
            // listener with the servo interface proxy.
            _turnToStateChangeListenerBridgeContainer =
                new ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateChangedListener>
                    (_proxySensor,
                        listener => _interfaceProxy.addTurnToStateChangedListener(listener),
                        listener => _interfaceProxy.removeTurnToStateChangedListener(listener));
        }

        /// <summary>
        /// Subscribing and unsubscribing go through the listener container rather than a backing
        /// delegate field, and neither accessor checks the connection.
        /// </summary>
        public override event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged
        {
            add
            {
                _turnToStateChangeListenerBridgeContainer.Add(value);
            }
            remove
            {
                _turnToStateChangeListenerBridgeContainer.Remove(value);
            }
        }

        public override TurnToState TurnToState
        {
            // Reads the state from the proxy on every access, with no connection check and no
            // caching.
            get { return TurnToStateMap.Map.MapValueToKey(_interfaceProxy.getTurnToState()); }
        }

        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // The connection is checked when the method is called, but Select is deferred, so each
            // proxy value is mapped to the public enum only while the result is enumerated, and
            // again on each new enumeration.
            return _interfaceProxy.listSupportedTurnToParameterTypes()
                .Select(proxy => TurnToParameterTypeMap.Map.MapValueToKey(proxy));
        }

        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // The parameter type is translated to its proxy value before the call, and the
            // returned feature types are mapped back lazily in the same way as the method above.
            return
                _interfaceProxy.listSupportedTurnToFeatureTypes(
                    TurnToParameterTypeMap.Map.MapKeyToValue(turnToParameterType))
                    .Select(proxy => TurnToFeatureTypeMap.Map.MapValueToKey(proxy));
        }

        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // The native parameter is created through the proxy before the switch picks the
            // wrapper class.
            var turnToParameterProxy =
                _interfaceProxy.createTurnToParameter(TurnToParameterTypeMap.Map.MapKeyToValue(turnToParameterType));

            // Each listed type gets the wrapper that implements IProxyObjectHolder, which TurnTo
            // later requires; the default branch is reached only by a value that already passed
            // MapKeyToValue and createTurnToParameter.
            switch (turnToParameterType)
            {
                case TurnToParameterType.Angle:
                    return new TurnToParameterAngle(turnToParameterProxy);
                case TurnToParameterType.HorizontalAngle:
                    return new TurnToParameterHorizontalAngle(turnToParameterProxy);
                case TurnToParameterType.VerticalAngle:
                    return new TurnToParameterVerticalAngle(turnToParameterProxy);
                default:
                    throw new ArgumentOutOfRangeException("turnToParameterType");
            }
        }

        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // As for parameters, the proxy creates the native feature first and the switch then
            // chooses the matching wrapper.
            var turnToFeatureProxy =
                _interfaceProxy.createTurnToFeature(TurnToFeatureTypeMap.Map.MapKeyToValue(turnToFeatureType));

            switch (turnToFeatureType)
            {
                case TurnToFeatureType.Speed:
                    return new TurnToFeatureSpeed(turnToFeatureProxy);
                case TurnToFeatureType.DualSpeed:
                    return new TurnToFeatureDualSpeed(turnToFeatureProxy);
                case TurnToFeatureType.ServoFocus:
                    return new TurnToFeatureServoFocus(turnToFeatureProxy);
                default:
                    throw new ArgumentOutOfRangeException("turnToFeatureType");
            }
        }

        public override void TurnTo(ITurnToParameter parameter)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            if (parameter == null)
                throw new ArgumentNullException("parameter");

            // Only wrappers that expose their proxy are accepted; any other ITurnToParameter
            // implementation throws ArgumentException.
            var proxyObjectHolder = parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            if (proxyObjectHolder == null)
                throw new ArgumentException("Unknown TurnToParameter Subclass", "parameter");

            // The proxy is read from the wrapper at call time, so values already assigned through
            // the wrapper's overriding setters have been pushed to it.
            _turnToParameterProxy = proxyObjectHolder.ProxyObject;

            _interfaceProxy.turnTo(_turnToParameterProxy);
        }

        public override void TurnTo(TurnToSettings turnToSettings)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            if (turnToSettings == null)
                throw new ArgumentNullException("turnToSettings");

            // The parameter is validated before any feature, so a bad parameter throws before the
            // feature loop runs.
            var proxyObjectHolderTurnToParameter = turnToSettings.Parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            if (proxyObjectHolderTurnToParameter == null)
                throw new ArgumentException("Unknown TurnToParmeter Subclass", "turnToSettings");

            var vector = new TurnToFeatureVector();
            // Features are copied into the vector in enumeration order; the first feature without
            // a proxy throws and nothing is sent, and an empty feature list gives an empty vector.
            foreach (var feature in turnToSettings.Features)
            {
                var proxyObjectHolder = feature as IProxyObjectHolder<ITurnToFeatureProxy>;
                if (proxyObjectHolder == null)
                    throw new ArgumentException("Unknown TurnToFeature Subclass", "turnToSettings");
                vector.Add(proxyObjectHolder.ProxyObject);
            }

            // The settings proxy combines the parameter proxy and the feature vector and is stored
            // in a field before it is passed to turnTo.
            _turnToSettingsProxy = new TurnToSettingsProxy(proxyObjectHolderTurnToParameter.ProxyObject,
                vector);

            _interfaceProxy.turnTo(_turnToSettingsProxy);
        }

        public override void CancelTurnTo()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // Cancels through the proxy only; no local state is cleared, so the stored parameter
            // and settings proxies remain.
            _interfaceProxy.cancelTurnTo();
        }
    }
}
