/*
 * Adapts the total station's proxied measurement interface to the driver's public measurement API.
 * Public enums are translated to proxy enums and back through private MappingTable subclasses,
 * parameters and settings are unwrapped into proxy objects before a measurement, and each returned
 * proxy observation is converted into a public observation type. Every public call except event
 * subscription first requires the sensor to be connected, and the constructor requires it too.
 * Measurement state changes reach subscribers through a listener that converts proxy events into
 * MeasurementStateChangedEventArgs and puts them on an event queue.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement
{
    internal class SsiMeasurement : SsiMeasurementBase
    {
        #region Fields

        private readonly ProxyTotalStationSensor _proxySensor;

        private readonly ISsiMeasurementProxy _interfaceProxy;

        /// <summary>
        /// Replaced on every Measure call, so it holds the settings of the most recent measurement
        /// only; it is the one field the class writes after construction.
        /// </summary>
        private MeasurementSettingsProxy _measurementSettingsProxy;

        /// <summary>
        /// Bridges public event handlers to proxy listeners; it is built with the sensor and the
        /// proxy's add and remove methods for measurement state listeners.
        /// </summary>
        private readonly ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateChangedListener> _measurementStateChangedListenerBridgeContainer;

        #endregion

        #region Constructor

        public SsiMeasurement(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The connection is checked here, before the proxy is fetched, so an instance cannot
            // be built for a disconnected sensor; the public methods still check again on every
            // call because the state can change later.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = ISsiMeasurementProxy.getSsiMeasurement(interfaceProxy);
            _measurementStateChangedListenerBridgeContainer = new ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateChangedListener>(
                    proxySensor,
                    _interfaceProxy.addMeasurementStateChangedListener,
                    _interfaceProxy.removeMeasurementStateChangedListener);
        }

        #endregion


        #region public overrides

        public override event System.EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
            // Subscribing and unsubscribing skip the connection check and go straight to the
            // listener container.
            add => _measurementStateChangedListenerBridgeContainer.Add(value);
            remove => _measurementStateChangedListenerBridgeContainer.Remove(value);
        }

        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The proxy list is fetched now, but Select is lazy, so each proxy value is mapped to
            // a MeasurementType only when the caller enumerates the result, and again on every
            // enumeration.
            return
                _interfaceProxy.listSupportedMeasurementTypes()

                    .Select(proxy => MeasurementTypeMap.Map.MapValueToKey(proxy)); 
        }

        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The public type is converted to its proxy value before the query, and each returned
            // proxy parameter type is mapped back lazily on enumeration, as in
            // ListSupportedMeasurementTypes.
            return
                _interfaceProxy.listSupportedMeasurementParameterTypes(MeasurementTypeMap.Map.MapKeyToValue(measurementType))
                    .Select(proxy => MeasurementParameterTypeMap.Map.MapValueToKey(proxy));
        }

        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The proxy creates the raw parameter object first; the switch then wraps it in the
            // public class for the requested type.
            var proxyEnum = MeasurementParameterTypeMap.Map.MapKeyToValue(measurementParameterType);
            var instance = _interfaceProxy.createMeasurementParameter(proxyEnum);
            switch (measurementParameterType)
            {
                case MeasurementParameterType.DistancePrecision:
                    return new MeasurementParameterDistancePrecision(instance);
                case MeasurementParameterType.Mode:
                    // Mode parameters are wrapped as MeasurementParameterSpeed, the only case
                    // whose wrapper name differs from the enum member.
                    return new MeasurementParameterSpeed(instance);
                case MeasurementParameterType.EdmTimeout:
                    return new MeasurementParameterEdmTimeout(instance);
                case MeasurementParameterType.Angles:
                    return new MeasurementParameterAngle(instance);
                case MeasurementParameterType.Distance:
                    return new MeasurementParameterDistance(instance);
                // Types with no case here end in ArgumentOutOfRangeException, after the proxy
                // parameter has already been created.
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(measurementParameterType));
            }
        }


        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The connection check comes before the null check, so a disconnected sensor reports
            // NotConnectedException even for a null argument.
            if (measurementSettings == null)
            {
                throw new System.ArgumentNullException(nameof(measurementSettings));
            }

            var parameters = measurementSettings.MeasurementParameters;
            MeasurementParameterVector parameterVector = new MeasurementParameterVector();
            // Each parameter is unwrapped to its proxy object and appended in the same order as
            // MeasurementParameters; an empty list yields an empty vector.
            foreach (var measurementSettingParameter in parameters)
            {
                // Only parameters that implement IProxyObjectHolder of IMeasurementParameterProxy
                // can be sent; any other IMeasurementParameter implementation stops the call with
                // ArgumentException before anything reaches the proxy.
                var holder = measurementSettingParameter as IProxyObjectHolder<IMeasurementParameterProxy>;
                if (holder == null)
                {
                    throw new System.ArgumentException("Unknown Measurement parameter subclass", nameof(measurementSettings));
                }
                parameterVector.Add(holder.ProxyObject);
            }

            _measurementSettingsProxy =
                new MeasurementSettingsProxy(MeasurementTypeMap.Map.MapKeyToValue(measurementSettings.MeasurementType), parameterVector);

            TSObservationContainerProxy observationContainerProxy = null;
            try
            {
                // Only InvalidMeasurementException is caught here; any other exception from the
                // proxy passes through unchanged.
                observationContainerProxy = _interfaceProxy.measure(_measurementSettingsProxy);
                
            }
            catch (InvalidMeasurementException invalidMeasurementException)
            {
                // A new exception is built with the same four flags plus the observations from the
                // failed attempt, read via getLastMeasurementData and mapped like a normal result;
                // if that mapping throws, its exception replaces this one.
                throw new InvalidMeasurementException(MapObservations(_interfaceProxy.getLastMeasurementData()),
                    invalidMeasurementException.IsTiltOutOfRange, 
                    invalidMeasurementException.IsStdDevNotReached,
                    invalidMeasurementException.IsWrongTargetDistance,
                    invalidMeasurementException.MultipleReflectiveObjectsDetected);
            }

            return MapObservations(observationContainerProxy);
        }

        /// <summary>
        /// ToList maps all observations at once, so one unsupported observation type makes the
        /// whole container fail with ArgumentException rather than a partial result; the order of
        /// the proxy list is kept.
        /// </summary>
        internal static IObservationContainer MapObservations(TSObservationContainerProxy tsObservationContainerProxy)
        {
            var observations = tsObservationContainerProxy.getObservations().Select(MapObservation).ToList();
            return new ObservationContainer(observations);
        }

        /// <summary>
        /// Dispatches on the proxy's observation type, casts it with the matching
        /// ITSObservationProxy accessor and copies its values into the public observation class;
        /// angle, precision and accuracy pairs are passed horizontal first, then vertical.
        /// </summary>
        private static IObservation MapObservation(ITSObservationProxy observationProxy)
        {
            var observationType = observationProxy.getObservationType();
            switch (observationType)
            {
                case TSObservationTypeProxy.OT_AngleObservation:
                    var anglesProxy = ITSObservationProxy.getAngleObservation(observationProxy).getAngles();
                    return new AngleObservation(new SphericalAngles(anglesProxy.getHorizontalAngle(), anglesProxy.getVerticalAngle()));
                case TSObservationTypeProxy.OT_AngleObservationPrecision:
                    var precisionObservationProxy = ITSObservationProxy.getAnglePrecisionObservation(observationProxy);
                    return new AnglePrecisionObservation(precisionObservationProxy.getHorizontalAnglePrecision(),
                                                         precisionObservationProxy.getVerticalAnglePrecision());
                case TSObservationTypeProxy.OT_AngleObservationAccuracy:
                    var accuracyObservationProxy = ITSObservationProxy.getAngleAccuracyObservation(observationProxy);
                    return new AngleAccuracyObservation(accuracyObservationProxy.getHorizontalAngleAccuracy(),
                                                        accuracyObservationProxy.getVerticalAngleAccuracy());
                case TSObservationTypeProxy.OT_DistanceObservationAccuracy:
                    return new DistanceAccuracyObservation(ITSObservationProxy.getDistanceAccuracyObservation(observationProxy).getSlopeDistanceAccuracy());
                case TSObservationTypeProxy.OT_DistanceObservation:
                    return new DistanceObservation(ITSObservationProxy.getDistanceObservation(observationProxy).getSlopeDistance());
                case TSObservationTypeProxy.OT_DistanceObservationPrecision:
                    return new DistancePrecisionObservation(ITSObservationProxy.getDistancePrecisionObservation(observationProxy).getSlopeDistancePrecision());
                case TSObservationTypeProxy.OT_TiltObservation:
                    var tiltObservationProxy = ITSObservationProxy.getTiltObservation(observationProxy);
                    // Trunnion and sighting values pass through unchanged; only the tilt state
                    // goes through TiltStateMap.
                    return new TiltObservation(tiltObservationProxy.getTrunnion(),
                                               tiltObservationProxy.getSighting(),
                                               TiltStateMap.Map.MapValueToKey(tiltObservationProxy.getState()));
                case TSObservationTypeProxy.OT_TimeObservation:
                    var timeObservationProxy = ITSObservationProxy.getTimeObservation(observationProxy);
                    // The getTimeUtc value is added as seconds to the start of 1970, so 86400
                    // yields exactly one day after that start; the DateTime is built without a
                    // DateTimeKind, so its Kind is Unspecified, and the tick count passes through
                    // unchanged.
                    return new TimeObservation(new System.DateTime(1970, 1, 1).AddSeconds(timeObservationProxy.getTimeUtc()),
                                                       timeObservationProxy.getTickCount());
                case TSObservationTypeProxy.OT_FieldCalibrationStatus:
                    {
                        var fieldCalibrationStatusProxy = ITSObservationProxy.getFieldCalibrationStatusObservation(observationProxy);
                        var status =
                            InstrumentSensorStatusMap.Map.MapValueToKey(fieldCalibrationStatusProxy.getFieldCalibrationStatus());
                        return new FieldCalibrationStatusObservation(status);
                    }
                default:
                    // Observation types without a case here end the mapping with
                    // ArgumentException.
                    throw new System.ArgumentException("observationProxy is not supported for mapping");
            }
        }

        /// <summary>
        /// Cancelling is passed straight to the proxy once the sensor is confirmed connected;
        /// nothing here waits for the measurement to stop.
        /// </summary>
        public override void CancelMeasure()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.cancelMeasure();
        }

        #endregion

        #region Private Classes
        /// <summary>
        /// Each mapping table pairs a public enum value with its proxy counterpart, filled through
        /// Fill and used via the shared Map instance, with MapKeyToValue for outgoing and
        /// MapValueToKey for incoming values; here only the two measurement types are known.
        /// </summary>
        private class MeasurementTypeMap : MappingTable<MeasurementTypeMap, MeasurementType, MeasurementTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementType.Angles, MeasurementTypeProxy.MT_Angles);
                Add(MeasurementType.AnglesAndDistance, MeasurementTypeProxy.MT_AnglesAndDistance);
            }
        }

        /// <summary>
        /// Covers six tilt states; mapping a TiltObservation depends on every state the proxy
        /// reports being listed here.
        /// </summary>
        private class TiltStateMap : MappingTable<TiltStateMap, Brimeto.Ssi.Interfaces.Tilt.TiltState, TiltStateProxy>
        {
            protected override void Fill()
            {
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.Ok, TiltStateProxy.TS_Ok);
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.OutOfRange, TiltStateProxy.TS_OutOfRange);
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.Unknown, TiltStateProxy.TS_Unknown);
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.NeedsCalibration, TiltStateProxy.TS_NeedsCalibration);
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.NeedsCheck, TiltStateProxy.TS_NeedsCheck);
                Add(Brimeto.Ssi.Interfaces.Tilt.TiltState.VibrationDetected, TiltStateProxy.TS_VibrationDetected);
            }
        }

        private class MeasurementParameterTypeMap : MappingTable<MeasurementParameterTypeMap, MeasurementParameterType, MeasurementParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementParameterType.DistancePrecision, MeasurementParameterTypeProxy.MPT_DistancePrecision);
                Add(MeasurementParameterType.Mode, MeasurementParameterTypeProxy.MPT_Mode);
                Add(MeasurementParameterType.EdmTimeout, MeasurementParameterTypeProxy.MPT_EdmTimeout);
                Add(MeasurementParameterType.Angles, MeasurementParameterTypeProxy.MPT_Angles);
                Add(MeasurementParameterType.Distance, MeasurementParameterTypeProxy.MPT_Distance);
            }

        }

        /// <summary>
        /// Used only by the state change listener to translate proxy measurement states into public
        /// ones.
        /// </summary>
        private class MeasurementStateMap : MappingTable<MeasurementStateMap, MeasurementState, MeasurementStateProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementState.Cancelling, MeasurementStateProxy.MS_Cancelling);
                Add(MeasurementState.Measuring, MeasurementStateProxy.MS_Measuring);
                Add(MeasurementState.NotMeasuring, MeasurementStateProxy.MS_NotMeasuring);

            }
        }

        /// <summary>
        /// Translates field calibration statuses for FieldCalibrationStatusObservation.
        /// </summary>
        private class InstrumentSensorStatusMap : MappingTable<InstrumentSensorStatusMap, FieldCalibrationStatus, FieldCalibrationStatusProxy>
        {
            protected override void Fill()
            {
                Add(FieldCalibrationStatus.AngleSensorError, FieldCalibrationStatusProxy.FCS_AngleSensorError);
                Add(FieldCalibrationStatus.AngleSensorNeedsCalibration, FieldCalibrationStatusProxy.FCS_AngleSensorNeedsCalibration);
                Add(FieldCalibrationStatus.AngleSensorNeedsCheck, FieldCalibrationStatusProxy.FCS_AngleSensorNeedsCheck);
                Add(FieldCalibrationStatus.AngleSensorCalibrationLimitsExceeded, FieldCalibrationStatusProxy.FSC_AngleSensorCalibrationLimitsExceeded);
                Add(FieldCalibrationStatus.Ok, FieldCalibrationStatusProxy.FCS_Ok);

            }
        }


        /// <summary>
        /// Receives measurement state callbacks from the proxy; EventInvokeQueue and EventHandler
        /// are settable from outside, and the callback only enqueues converted event args, leaving
        /// delivery to the queue and never calling EventHandler itself.
        /// </summary>
        private class MeasurementStateChangedListener : IMeasurementStateChangedListenerProxy, IListenerBridge<MeasurementStateChangedEventArgs>
        {
            public IEventInvokeQueue<MeasurementStateChangedEventArgs> EventInvokeQueue { get; set; }

            public System.EventHandler<MeasurementStateChangedEventArgs> EventHandler { get; set; }

            public override void measurementStateChanged(MeasurementStateChangedEventProxy arg0)
            {
                // Until a queue is assigned, state changes from the proxy are dropped without
                // error.
                if (EventInvokeQueue != null)
                {
                    EventInvokeQueue.Enqueue(new MeasurementStateChangedEventArgs(MeasurementStateMap.Map.MapValueToKey(arg0.getMeasurementState())));
                }
            }
        }

        #endregion

    }
}
