/*
 * Bridges the status-light feature between the driver's public types and the native wrapper proxy.
 * The constructor needs a connected sensor and obtains the status-light proxy from the generic
 * interface proxy. Each public operation checks the connection again before it calls that proxy.
 * Two nested tables translate light types and light states in both directions. The two
 * MapStatusLightConfiguration overloads use those tables to convert whole configurations: native
 * to public when reading, and public to native when writing.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.StatusLight
{
    internal class SsiStatusLight : SsiStatusLightBase
    {
        private readonly Common.Bridge.ProxySensor _proxySensor;
        private readonly Wrapper.ISsiStatusLightProxy _interfaceProxy;

        public SsiStatusLight(Bridge.ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Construction fails on a sensor that is not connected, so no instance ever holds a
            // proxy obtained while disconnected.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The feature-specific proxy is derived once here and reused by every later call.
            _interfaceProxy = Wrapper.ISsiStatusLightProxy.getSsiStatusLight(interfaceProxy);
        }

        /// <summary>
        /// Pairs each public light type with its wrapper value. Only these four types can be
        /// translated in either direction.
        /// </summary>
        private class StatusLightTypeMap : MappingTable<StatusLightTypeMap, StatusLightType, Wrapper.StatusLightTypeProxy>
        {
            protected override void Fill()
            {
                Add(StatusLightType.GreenLED, Wrapper.StatusLightTypeProxy.GreenLED);
                Add(StatusLightType.RedLED, Wrapper.StatusLightTypeProxy.RedLED);
                Add(StatusLightType.BlueLED, Wrapper.StatusLightTypeProxy.BlueLED);
                Add(StatusLightType.WhiteLED, Wrapper.StatusLightTypeProxy.WhiteLED);
            }
        }

        /// <summary>
        /// Pairs each of the seven public light states with its wrapper value. It serves both the
        /// current state and the entries of the supported-state list.
        /// </summary>
        private class StatusLightStateMap : MappingTable<StatusLightStateMap, StatusLightState, Wrapper.StatusLightStateProxy>
        {
            protected override void Fill()
            {
                Add(StatusLightState.Fast, Wrapper.StatusLightStateProxy.Fast);
                Add(StatusLightState.FastIfLocked, Wrapper.StatusLightStateProxy.FastIfLocked);
                Add(StatusLightState.Off, Wrapper.StatusLightStateProxy.Off);
                Add(StatusLightState.On, Wrapper.StatusLightStateProxy.On);
                Add(StatusLightState.OnIfLocked, Wrapper.StatusLightStateProxy.OnIfLocked);
                Add(StatusLightState.OnIfUnLocked, Wrapper.StatusLightStateProxy.OnIfUnLocked);
                Add(StatusLightState.Slow, Wrapper.StatusLightStateProxy.Slow);
            }
        }

        /// <summary>
        /// Native to public: walks the native vector by index with size()/getitem, mapping each
        /// supported state. It then maps the light type and current state, and copies brightness
        /// without conversion.
        /// </summary>
        private IStatusLightConfiguration MapStatusLightConfiguration(Wrapper.IStatusLightConfigurationProxy proxy)
        {
            var list = new List<StatusLightState>();
            var nativeList = proxy.listSupportedStatusLightStates();
            for (int i = 0; i < nativeList.size(); ++i)
            {
                list.Add(StatusLightStateMap.Map.MapValueToKey(nativeList.getitem(i)));
            }

            return new StatusLightConfiguration(
                StatusLightTypeMap.Map.MapValueToKey(proxy.getLightType()),
                proxy.getBrightness(),
                StatusLightStateMap.Map.MapValueToKey(proxy.getLightState()),
                list);
        }

        /// <summary>
        /// Public to native: the native object has to be created by the interface proxy for the
        /// mapped type, and only state and brightness are set on it. The supported-state list of
        /// config is not written back.
        /// </summary>
        private Wrapper.IStatusLightConfigurationProxy MapStatusLightConfiguration(IStatusLightConfiguration config, Wrapper.ISsiStatusLightProxy interfaceProxy)
        {
            var proxy = interfaceProxy.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(config.LightType));
            proxy.setLightState(StatusLightStateMap.Map.MapKeyToValue(config.LightState));
            proxy.setBrightness(config.Brightness);
            return proxy;
        }

        public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The configuration comes from the native side and is converted straight back, so its
            // brightness, state and supported states are whatever the proxy reports for a new
            // configuration of that type.
            var proxy = _interfaceProxy.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(type));
            return MapStatusLightConfiguration(proxy);
        }

        public override IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // getStatusLightConfiguration runs now, but Select is lazy: each native entry is
            // mapped only as the caller enumerates.
            return _interfaceProxy.getStatusLightConfiguration().Select(MapStatusLightConfiguration);
        }

        public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Mapping is deferred here as well; the connection check above still runs at call
            // time, because this is not an iterator method.
            return _interfaceProxy.listSupportedStatusLightTypes().Select(supportedStatusLightType => StatusLightTypeMap.Map.MapValueToKey(supportedStatusLightType));
        }

        public override void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Lazy: each native configuration is created through the proxy only when the loop
            // below enumerates it, in input order.
            var converted = statusLightConfiguration.Select(configuration => MapStatusLightConfiguration(configuration, _interfaceProxy));
            var configCollection = new Wrapper.StatusLightConfigurationVector();
            foreach (var configuration in converted)
            {
                configCollection.Add(configuration);
            }

            // The whole collection goes to the device in a single call.
            _interfaceProxy.setStatusLightConfiguration(configCollection);
        }
    }
}
