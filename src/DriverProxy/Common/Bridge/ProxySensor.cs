using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A sensor on top of a native sensor of the driver. Sensor kinds derive from it and build
    /// their features in <see cref="GetInterface{T}"/>.
    /// </summary>
    public abstract class ProxySensor : SensorBase
    {
        /// <summary>
        /// The features handed out so far, by their interface type.
        /// </summary>
        protected readonly Dictionary<Type, object> _interfaceDictionary = new Dictionary<Type, object>();

        protected readonly ISensorProxy _sensorProxy;

        private readonly InterfaceTypeMap _interfaceTypeMap;

        /// <summary>
        /// Creates a new native sensor of <paramref name="driverProxy"/>.
        /// </summary>
        protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
        {
            _sensorProxy = driverProxy.createSensor();
            _interfaceTypeMap = interfaceTypeMap;
        }

        public override ConnectionState ConnectionState
        {
            get { return _sensorProxy.isConnected() ? ConnectionState.Connected : ConnectionState.Disconnected; }
        }

        public override void Connect()
        {
            _sensorProxy.connect();
        }

        /// <summary>
        /// Asks the native sensor for the native interface type that the
        /// <see cref="InterfaceTypeAttribute"/> of <typeparamref name="T"/> maps to.
        /// </summary>
        public override bool IsSupported<T>()
        {
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var attribute = (InterfaceTypeAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(InterfaceTypeAttribute));
            if (attribute == null)
            {
                return false;
            }
            return _sensorProxy.isSupported(_interfaceTypeMap.MapKeyToValue(attribute.InterfaceType));
        }

        /// <summary>
        /// The feature handed out before, or null.
        /// </summary>
        public override T GetInterface<T>()
        {
            lock (_interfaceDictionary)
            {
                object sensorInterface;
                return _interfaceDictionary.TryGetValue(typeof(T), out sensorInterface) ? (T)sensorInterface : default(T);
            }
        }
    }
}
