/*
 * Exposes a connected total station's track light through the driver-independent base class,
 * forwarding each call to a track light proxy taken from the sensor's interface proxy. Each member
 * first checks that the sensor is connected. A two-entry mapping table converts between the public
 * On/Off states and the driver's values in both directions.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TrackLight
{
    internal class SsiTrackLight : DriverCommon.Interfaces.TotalStation.SsiTrackLightBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiTrackLightProxy _interfaceProxy;

        public SsiTrackLight(ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiTrackLightProxy.getSsiTrackLight(interfaceProxy);
        }

        public override IEnumerable<Interfaces.TotalStation.TrackLightState> ListSupportedTrackLightStates()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Mapping is deferred until the returned sequence is enumerated, but the connection
            // check runs at call time.
            return _interfaceProxy.listSupportedTrackLightStates().Select((TrackLightStateProxy supportedTrackLight) => TrackLightStateMap.Map.MapValueToKey(supportedTrackLight));
        }

        public override Brimeto.Ssi.Interfaces.TotalStation.TrackLightState GetTrackLightState()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return TrackLightStateMap.Map.MapValueToKey(_interfaceProxy.getTrackLightState());
        }

        public override void SetTrackLightState(Interfaces.TotalStation.TrackLightState state)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The requested state is converted before anything is sent. An unsupported state is
            // rejected with an ArgumentException naming state before the driver is asked to change
            // anything.
            var proxyState = TrackLightStateMap.Map.MapKeyToValue(state);

            if (!_interfaceProxy.isTrackLightStateSupported(TrackLightStateMap.Map.MapKeyToValue(state)))
            {
                throw new ArgumentException("Given tracklight state is not supported", "state");
            }
            _interfaceProxy.setTrackLightState(proxyState);
        }

        /// <summary>
        /// The table holds only On and Off, paired with their driver values; it is used
        /// key-to-value when setting and value-to-key when reading or listing.
        /// </summary>
        class TrackLightStateMap : DriverCommon.MappingTable<TrackLightStateMap, Interfaces.TotalStation.TrackLightState, TrackLightStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.TotalStation.TrackLightState.On, TrackLightStateProxy.TLS_On);
                Add(Interfaces.TotalStation.TrackLightState.Off, TrackLightStateProxy.TLS_Off);
            }
        }
    }
}
