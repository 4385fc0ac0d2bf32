/*
 * Exposes the advanced servo focus feature of a connected total station. Callers can list the
 * supported parameter types, create and read parameters as wrapper objects, write them back, and
 * receive ServoFocusChanged events from proxy callbacks. Each operation first requires the sensor
 * to be connected, then translates between ServoFocusParameterType and the proxy enum through
 * ServoFocusParameterTypeMap. Parameters from CreateParameter and GetParameter hold their proxy
 * object, which SetParameter later hands to the interface proxy. Event subscriptions are routed
 * through a ListenerBridgeContainer built on the proxy's listener add and remove methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocusAdvanced
{
    class SsiServoFocusAdvanced : SsiServoFocusAdvancedBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiServoFocusAdvancedProxy _interfaceProxy;
        readonly ListenerBridgeContainer<ServoFocusChangedEventArgs, ServoFocusChangedListener> _servoFocusChangedListenerBridgeContainer;

        public SsiServoFocusAdvanced(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // The state starts as Enabled, and SetParameter sets it back to Enabled after each
            // write.
            _servoFocusState = ServoFocusState.Enabled;
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiServoFocusAdvancedProxy.getSsiServoFocusAdvanced(interfaceProxy);
            // The container receives the sensor and the proxy's add and remove listener methods,
            // and the event accessors below route every subscription through it.
            _servoFocusChangedListenerBridgeContainer = new ListenerBridgeContainer<ServoFocusChangedEventArgs, ServoFocusChangedListener>(
                _proxySensor,
                _interfaceProxy.addServoFocusChangedListener,
                _interfaceProxy.removeServoFocusChangedListener);
        }

        public override event EventHandler<ServoFocusChangedEventArgs> ServoFocusChanged
        {
            add { _servoFocusChangedListenerBridgeContainer.Add(value); }
            remove { _servoFocusChangedListenerBridgeContainer.Remove(value); }
        }

        public override IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The connection check and the proxy list call run immediately, but the Select is
            // deferred, so each proxy type is mapped only as the caller enumerates.
            return _interfaceProxy.listSupportedParameterTypes()
                .Select(type => ServoFocusParameterTypeMap.Map.MapValueToKey(type));
        }

        public override IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The proxy parameter is created before the switch picks a wrapper, and a wrapper such
            // as ServoFocusAdvancedParameterFocusMode reads its starting values from it.
            var proxyParameter = _interfaceProxy.createParameter(
                ServoFocusParameterTypeMap.Map.MapKeyToValue(servoFocusParameterType));
            switch (servoFocusParameterType)
            {
                case ServoFocusParameterType.DistanceMeters:
                    return new ServoFocusAdvancedParameterDistanceMeters(proxyParameter);
                case ServoFocusParameterType.FocusMode:
                    return new ServoFocusAdvancedParameterFocusMode(proxyParameter);
                case ServoFocusParameterType.PositionStep:
                    return new ServoFocusAdvancedParameterPositionStep(proxyParameter);
                default:
                    throw new ArgumentOutOfRangeException("servoFocusParameterType");
            }

        }

        public override void SetParameter(IServoFocusAdvancedParameter parameter)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Only parameter objects that carry an IServoFocusAdvancedParameterProxy can be sent;
            // any other implementation of the interface is rejected with ArgumentException.
            var parameterHolder = parameter as IProxyObjectHolder<IServoFocusAdvancedParameterProxy>;
            if (parameterHolder == null)
            {
                throw new ArgumentException("Unknown IServoFocusAdvancedParameter subclass", "parameter");
            }

            // ServoFocusState reads Set for the whole proxy call, and the finally block restores
            // Enabled even when setParameter throws.
            ServoFocusState = ServoFocusState.Set;
            try
            {
                _interfaceProxy.setParameter(parameterHolder.ProxyObject);
            }
            finally
            {
                ServoFocusState = ServoFocusState.Enabled;
            }
        }

        public override IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // getParameter supplies the proxy object that the wrapper is built from, and the
            // switch below uses the same type cases as CreateParameter.
            var proxyParameter = _interfaceProxy.getParameter(ServoFocusParameterTypeMap.Map.MapKeyToValue(parameter));
            switch (parameter)
            {
                case ServoFocusParameterType.DistanceMeters:
                    return new ServoFocusAdvancedParameterDistanceMeters(proxyParameter);
                case ServoFocusParameterType.FocusMode:
                    return new ServoFocusAdvancedParameterFocusMode(proxyParameter);
                case ServoFocusParameterType.PositionStep:
                    return new ServoFocusAdvancedParameterPositionStep(proxyParameter);
                default:
                    throw new ArgumentOutOfRangeException("servoFocusParameterType");
            }
        }

        #region Listener bridge

        /// <summary>
        /// Receives servo focus callbacks from the proxy and turns them into
        /// ServoFocusChangedEventArgs that carry the focus distance. EventInvokeQueue and
        /// EventHandler are assigned from outside this class.
        /// </summary>
        class ServoFocusChangedListener : IServoFocusChangedListenerProxy, IListenerBridge<ServoFocusChangedEventArgs>
        {
            #region IListenerBridge implementation

            public IEventInvokeQueue<ServoFocusChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ServoFocusChangedEventArgs> EventHandler { get; set; }

            #endregion

            public override void servoFocusChanged(ServoFocusChangedEventProxy servoFocusChangedEvent)
            {
                // With no queue attached the event is discarded; delivery to handlers happens
                // through the queue, not here.
                if (EventInvokeQueue != null)
                {
                    EventInvokeQueue.Enqueue(new ServoFocusChangedEventArgs(servoFocusChangedEvent.getFocusDistance()));
                }
            }
        }

        #endregion

        #region Enumeration mapping

        #region ServoFocusParameterType

        /// <summary>
        /// Two-way table for the three parameter types; every type passed to CreateParameter or
        /// GetParameter goes through MapKeyToValue before the proxy call.
        /// </summary>
        internal class ServoFocusParameterTypeMap : MappingTable<ServoFocusParameterTypeMap, ServoFocusParameterType, ServoFocusParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(ServoFocusParameterType.DistanceMeters, ServoFocusParameterTypeProxy.SFPT_DistanceMeters);
                Add(ServoFocusParameterType.FocusMode, ServoFocusParameterTypeProxy.SFPT_FocusMode);
                Add(ServoFocusParameterType.PositionStep, ServoFocusParameterTypeProxy.SFPT_PositionStep);
            }
        }

        #endregion

        #endregion
    }
}
