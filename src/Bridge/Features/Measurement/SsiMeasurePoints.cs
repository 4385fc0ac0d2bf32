/*
 * Wraps the driver's measurement-parameter proxies in the common observation types and exposes
 * point measurement on a connected total station sensor. Each parameter class pairs a value cached
 * in its base class with a proxy object. Its setters write the local copy first and then the
 * proxy, while UpdateFromProxy reads the proxy values back into the base. SsiMeasurePoints has the
 * driver create parameters, translates public enums to driver enums through MappingTable
 * subclasses, and packs the held proxy objects into a vector for measure. Driver callbacks for
 * state changes and data reach subscribers through listener bridges that queue event args on an
 * invoke queue.
 */
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement
{
    /// <summary>
    /// Distance parameter whose slope distance and tolerance are cached in the base class and
    /// mirrored to the driver's distance view of the proxy.
    /// </summary>
    internal class MeasurementParameterDistance : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterDistance, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        /// <summary>
        /// The proxy is converted once for each base constructor argument, because the base call
        /// runs before the body can store the proxy. The initial values come straight from the
        /// driver.
        /// </summary>
        public MeasurementParameterDistance(IMeasurementParameterProxy proxyObject)
            : base(AsMeasurementParameterDistance(proxyObject).getSlopeDistance(), AsMeasurementParameterDistance(proxyObject).getTolerance())
        {
            // Kept so that the setters and UpdateFromProxy can reach the driver object later.
            this.ProxyObject = proxyObject;
        }

        public override double SlopeDistance
        {
            get { return base.SlopeDistance; }
            set
            {
                // The local value is written before the driver value. If the driver call below
                // throws, the two differ until UpdateFromProxy runs.
                base.SlopeDistance = value;
                // Calls the static accessor directly rather than AsMeasurementParameterDistance.
                // Both yield the distance view of the same proxy.
                IMeasurementParameterProxy.getMeasurementParameterDistance(this.ProxyObject).setSlopeDistance(value);
            }
        }

        public override double Tolerance
        {
            get { return base.Tolerance; }
            set
            {
                base.Tolerance = value;
                IMeasurementParameterProxy.getMeasurementParameterDistance(this.ProxyObject).setTolerance(value);
            }
        }

        private static IMeasurementParameterDistanceProxy AsMeasurementParameterDistance(IMeasurementParameterProxy proxyObject)
        {
            return IMeasurementParameterProxy.getMeasurementParameterDistance(proxyObject);
        }

        #region Implementation of IProxyObjectHolder<IMeasurementParameterProxy>

        public IMeasurementParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Assigns through base rather than the overridden setters, so a refresh does not write the
        /// values it just read back to the driver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Update Property SlopeDistance
            base.SlopeDistance = IMeasurementParameterProxy.getMeasurementParameterDistance(this.ProxyObject).getSlopeDistance();
            // Update Property Tolerance
            base.Tolerance = IMeasurementParameterProxy.getMeasurementParameterDistance(this.ProxyObject).getTolerance();
        }

        #endregion
    }

    /// <summary>
    /// Standard deviation parameter. The base also gets min and max limits, read once from the
    /// driver at construction; only the standard deviation itself is mirrored afterwards.
    /// </summary>
    internal class MeasurementParameterDistancePrecision : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterDistancePrecision, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        public MeasurementParameterDistancePrecision(IMeasurementParameterProxy proxyObject)
            : base(AsMeasurementParameterDistancePrecision(proxyObject).getStandardDeviation(),
                   AsMeasurementParameterDistancePrecision(proxyObject).getStandardDeviationMinLimit(),
                   AsMeasurementParameterDistancePrecision(proxyObject).getStandardDeviationMaxLimit())
        {
            this.ProxyObject = proxyObject;
            // Reads the standard deviation again through UpdateFromProxy. The limits are not
            // refreshed here or later.
            this.UpdateFromProxy();
        }

        public override double StandardDeviation
        {
            get { return base.StandardDeviation; }
            set
            {
                // The local value is updated before the driver's, the same order as in the
                // distance parameter.
                base.StandardDeviation = value;
                AsMeasurementParameterDistancePrecision(this.ProxyObject).setStandardDeviation(value);
            }
        }

        private static IMeasurementParameterDistancePrecisionProxy AsMeasurementParameterDistancePrecision(IMeasurementParameterProxy proxyObject)
        {
            return IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(proxyObject);
        }

        #region Implementation of IProxyObjectHolder<IMeasurementParameterProxy>

        public IMeasurementParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Refreshes only StandardDeviation. The limits passed to the base at construction stay as
        /// first read.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.StandardDeviation = AsMeasurementParameterDistancePrecision(this.ProxyObject).getStandardDeviation();
        }

        #endregion
    }

    /// <summary>
    /// EDM timeout parameter, held as an int. It has the same shape as the precision parameter: a
    /// value plus limits at construction, with only the value kept in step.
    /// </summary>
    internal class MeasurementParameterEdmTimeout : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterEdmTimeout, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        public MeasurementParameterEdmTimeout(IMeasurementParameterProxy proxyObject)
            : base(AsMeasurementParameterEdmTimeout(proxyObject).getEdmTimeout(),
                   AsMeasurementParameterEdmTimeout(proxyObject).getEdmTimeoutMinLimit(),
                   AsMeasurementParameterEdmTimeout(proxyObject).getEdmTimeoutMaxLimit())
        {
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

        private static IMeasurementParameterEdmTimeoutProxy AsMeasurementParameterEdmTimeout(IMeasurementParameterProxy proxyObject)
        {
            return IMeasurementParameterProxy.getMeasurementParameterEdmTimeout(proxyObject);
        }

        public override int EdmTimeout
        {
            get { return base.EdmTimeout; }
            set
            {
                base.EdmTimeout = value;
                // Sends the new timeout to the driver after the local copy has already changed.
                AsMeasurementParameterEdmTimeout(this.ProxyObject).setEdmTimeout(value);
            }
        }

        #region Implementation of IProxyObjectHolder<IMeasurementParameterProxy>

        public IMeasurementParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Pulls the driver's current timeout into the base without calling the overridden
            // setter, so nothing is sent back to the driver.
            base.EdmTimeout = AsMeasurementParameterEdmTimeout(this.ProxyObject).getEdmTimeout();
        }

        #endregion
    }

    /// <summary>
    /// Point list parameter whose getter keeps nothing of its own: each read builds a new list from
    /// the driver's points.
    /// </summary>
    internal class MeasurementParameterPointList : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterPointList, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        public MeasurementParameterPointList(IMeasurementParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        #region Implementation of IProxyObjectHolder

        /// <summary>
        /// Unlike the other holders, this setter is public, so the proxy can be replaced after
        /// construction. The getter then reads from the new proxy.
        /// </summary>
        public IMeasurementParameterProxy ProxyObject { get; set; }

        #endregion

        /// <inheritdoc cref="DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterPointList.PointList"/>
        public override System.Collections.Generic.ICollection<Brimeto.Ssi.Interfaces.Utilities.Point.Spherical3DPoint> PointList
        {
            get
            {
                // A new list is built on every read, so changes to the returned collection do not
                // reach the driver. To send points, assign PointList.
                var items = new System.Collections.Generic.List<Brimeto.Ssi.Interfaces.Utilities.Point.Spherical3DPoint>();
                foreach (Spherical3DPointProxy proxyPoint in IMeasurementParameterProxy.getMeasurementParameterPointList(ProxyObject).getPointList())
                {
                    // Each driver point is copied into a new Spherical3DPoint as horizontal angle,
                    // vertical angle and slope distance, in that order.
                    items.Add(new Brimeto.Ssi.Interfaces.Utilities.Point.Spherical3DPoint(proxyPoint.getHorizontalAngle(), proxyPoint.getVerticalAngle(), proxyPoint.getSlopeDistance()));
                }
                return items;
            }
            set
            {
                // The base keeps the value as passed, including null, while reads still come from
                // the driver.
                base.PointList = value;
                var proxyPoints = new System.Collections.Generic.List<Spherical3DPointProxy>();
                var pointVector = new Spherical3DPointVector();
                // A null value sends an empty vector to the driver, which leaves the driver with
                // no points.
                if (value != null)
                {
                    foreach (var pointItem in value)
                    {
                        var proxyPoint = new Spherical3DPointProxy(pointItem.HorizontalAngle, pointItem.VerticalAngle, pointItem.SlopeDistance);
                        proxyPoints.Add(proxyPoint);
                        // Each converted point goes into both the local list and the vector handed
                        // to the driver. The local list is cleared once the vector has been sent.
                        pointVector.Add(proxyPoint);
                    }
                }
                // One call replaces the driver's whole point list with the vector built above.
                IMeasurementParameterProxy.getMeasurementParameterPointList(ProxyObject).setPointList(pointVector);
                proxyPoints.Clear();
            }
        }

        /// <summary>
        /// Copies a freshly built list from the driver into the base property. That base copy is a
        /// snapshot that later driver changes do not alter.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.PointList = PointList;
        }
    }

    /// <summary>
    /// The mode is held locally and in the driver; the two are kept in step only by the setter and
    /// the refresh, which also runs at construction.
    /// </summary>
    internal class MeasurementParameterSpeed : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterSpeed, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        /// <inheritdoc />
        public MeasurementParameterSpeed(IMeasurementParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Two-way table between the public MeasurementMode and the driver's MeasurementModeProxy.
        /// Only Coarse and Fine have entries.
        /// </summary>
        private class MeasurementModeMap : MappingTable<MeasurementModeMap, MeasurementMode, MeasurementModeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementMode.Coarse, MeasurementModeProxy.MM_Coarse);
                Add(MeasurementMode.Fine, MeasurementModeProxy.MM_Fine);
            }
        }

        public override MeasurementMode Mode
        {
            get { return base.Mode; }
            set
            {
                base.Mode = value;
                // For example, setting Mode to Fine stores Fine locally and sends MM_Fine to the
                // driver.
                IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).setMode(MeasurementModeMap.Map.MapKeyToValue(value));
            }
        }

        #region Implementation of IProxyObjectHolder<IMeasurementParameterProxy>

        public IMeasurementParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Maps the driver mode back to the public enum; for example, MM_Coarse becomes Coarse.
            // The base setter is used, so nothing is written back.
            base.Mode = MeasurementModeMap.Map.MapValueToKey(IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).getMode());
        }

        #endregion
    }

    /// <summary>
    /// Bridges the point-measurement feature of a proxy total station sensor to the common API. The
    /// constructor and each of its methods throw NotConnectedException unless the sensor is
    /// connected.
    /// </summary>
    internal class SsiMeasurePoints : DriverCommon.Interfaces.TotalStation.Observations.SsiMeasurePointsBase
    {
        private readonly ProxyTotalStationSensor _proxySensor;
        private readonly ISsiMeasurePointsProxy _interfaceProxy;
        private readonly ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateChangedListener> _measurementStateChangedListenerBridgeContainer;
        private readonly ListenerBridgeContainer<MeasureDataEventArgs, DataListener> _dataUpdateListenerBridgeContainer;

        public SsiMeasurePoints(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Construction is refused for a disconnected sensor, so no listener containers are
            // ever built for one.
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // ReSharper disable SuspiciousTypeConversion.Global
            _interfaceProxy = ISsiMeasurePointsProxy.getSsiMeasurePoints(interfaceProxy);
            // Each container gets the sensor plus the driver's add and remove listener methods.
            // Registering and removing bridge listeners with the driver is left to the container.
            _measurementStateChangedListenerBridgeContainer = new ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateChangedListener>(proxySensor, _interfaceProxy.addMeasurementStateChangedListener, _interfaceProxy.removeMeasurementStateChangedListener);

            _dataUpdateListenerBridgeContainer = new ListenerBridgeContainer<MeasureDataEventArgs, DataListener>(proxySensor, _interfaceProxy.addDataListener, _interfaceProxy.removeDataListener);
            // ReSharper restore SuspiciousTypeConversion.Global
        }

        /// <summary>
        /// Subscriptions are forwarded to the container rather than kept in a field here, so
        /// handler bookkeeping and driver registration stay in one place.
        /// </summary>
        public override event System.EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
            add { _measurementStateChangedListenerBridgeContainer.Add(value); }
            remove { _measurementStateChangedListenerBridgeContainer.Remove(value); }
        }

        public override event System.EventHandler<MeasureDataEventArgs> Data
        {
            add { _dataUpdateListenerBridgeContainer.Add(value); }
            remove { _dataUpdateListenerBridgeContainer.Remove(value); }
        }

        public override System.Collections.Generic.IEnumerable<Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType> ListSupportedMeasurementParameterTypes()
        {
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // ReSharper disable once SuspiciousTypeConversion.Global
            return _interfaceProxy.listSupportedMeasurementParameterTypes().Select(proxy => MeasurementParameterTypeMap.Map.MapValueToKey(proxy));
        }

        /// <summary>
        /// Two-way table between the public parameter types and the driver's parameter types. It
        /// holds four pairs, matching the four cases in CreateMeasurementParameter.
        /// </summary>
        private class MeasurementParameterTypeMap : MappingTable<MeasurementParameterTypeMap, Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType, MeasurementParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.Distance, MeasurementParameterTypeProxy.MPT_Distance);
                // The public Speed type pairs with the driver's mode parameter, which is why a
                // Speed request yields a MeasurementParameterSpeed working on the proxy's mode
                // view.
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.Speed, MeasurementParameterTypeProxy.MPT_Mode);
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.PointList, MeasurementParameterTypeProxy.MPT_PointList);
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.EdmTimeout, MeasurementParameterTypeProxy.MPT_EdmTimeout);
            }
        }

        // ReSharper disable once InconsistentNaming
        private class MeasurementStateMap : MappingTable<MeasurementStateMap, Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementState, MeasurementStateProxy>
        {
            protected override void Fill()
            {
                // Maps the driver's three measurement states for the state-changed listener below.
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementState.Cancelling, MeasurementStateProxy.MS_Cancelling);
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementState.Measuring, MeasurementStateProxy.MS_Measuring);
                Add(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementState.NotMeasuring, MeasurementStateProxy.MS_NotMeasuring);
            }
        }

        public override Brimeto.Ssi.Interfaces.TotalStation.Observations.IMeasurementParameter CreateMeasurementParameter(Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType measurementParameterType)
        {
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // The driver creates the parameter object first; the switch below only picks the
            // wrapper class for it.
            var proxyObject = _interfaceProxy.createMeasurementParameter(MeasurementParameterTypeMap.Map.MapKeyToValue(measurementParameterType));

            switch (measurementParameterType)
            {
                case Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.Distance:
                    return new MeasurementParameterDistance(proxyObject);
                case Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.Speed:
                    return new MeasurementParameterSpeed(proxyObject);
                case Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.PointList:
                    return new MeasurementParameterPointList(proxyObject);
                case Brimeto.Ssi.Interfaces.TotalStation.Observations.MeasurementParameterType.EdmTimeout:
                    return new MeasurementParameterEdmTimeout(proxyObject);
                default:
                    // A type with no case here ends in ArgumentOutOfRangeException, but only after
                    // the driver call above has already been made.
                    throw new System.ArgumentOutOfRangeException(nameof(measurementParameterType));
            }
        }

        public override void Measure(System.Collections.Generic.IEnumerable<Brimeto.Ssi.Interfaces.TotalStation.Observations.IMeasurementParameter> parameters)
        {
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // Proxy objects are collected into one driver vector, in the order the caller
            // enumerates them.
            var vector = new MeasurementParameterVector();

            foreach (var parameter in parameters)
            {
                // Only wrappers that hold a proxy can be passed. Any other IMeasurementParameter
                // implementation throws ArgumentException before anything is sent.
                var proxyHolder = parameter as IProxyObjectHolder<IMeasurementParameterProxy>;

                if (proxyHolder == null)
                    throw new System.ArgumentException("Unknown Measurement parameter subclass", "measurementSettings");

                // The held proxy itself is sent, so values assigned through the wrapper's setters
                // are already on it.
                vector.Add(proxyHolder.ProxyObject);
            }

            // A single driver call measures with all collected parameters at once; an empty
            // sequence sends an empty vector.
            _interfaceProxy.measure(vector);
        }

        public override void CancelMeasure()
        {
            if (_proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // ReSharper disable once SuspiciousTypeConversion.Global
            _interfaceProxy.cancelMeasure();
        }

        /// <summary>
        /// Driver callback for measurement state. It turns the driver state into the public enum
        /// and queues the event args instead of raising the handler directly.
        /// </summary>
        private class MeasurementStateChangedListener : IMeasurementStateChangedListenerProxy, IListenerBridge<MeasurementStateChangedEventArgs>
        {
            #region Implementation of IListenerBridge<MeasurementStateChangedEventArgs>

            public IEventInvokeQueue<MeasurementStateChangedEventArgs> EventInvokeQueue { get; set; }

            public System.EventHandler<MeasurementStateChangedEventArgs> EventHandler { get; set; }
            #endregion

            #region Overrides of IMeasurementStateChangedListenerProxy

            public override void measurementStateChanged(MeasurementStateChangedEventProxy arg0)
            {
                // If no queue has been set, the callback is dropped without raising anything.
                EventInvokeQueue?.Enqueue(new MeasurementStateChangedEventArgs(MeasurementStateMap.Map.MapValueToKey(arg0.getMeasurementState())));
            }

            #endregion
        }

        private class DataListener : IDataListenerProxy, IListenerBridge<MeasureDataEventArgs>
        {
            #region Implementation of IListenerBridge<MeasureDataEventArgs>

            public IEventInvokeQueue<MeasureDataEventArgs> EventInvokeQueue { get; set; }

            public System.EventHandler<MeasureDataEventArgs> EventHandler { get; set; }

            #endregion

            #region Overrides of IDataListenerProxy

            /// <summary>
            /// Driver callback for new data. The observation container is mapped by
            /// SsiMeasurement.MapObservations and queued the same way as state changes.
            /// </summary>
            public override void onDataUpdate(DataUpdateProxy arg0)
            {
                EventInvokeQueue?.Enqueue(new MeasureDataEventArgs(
                    SsiMeasurement.MapObservations(arg0.getObservationContainer())
                ));
            }

            #endregion
        }
    }
}
