/*
 * Adapts the proxy-side Autolock calibration to the public AutolockCalibration API. Every member
 * forwards to one IAutolockCalibrationProxy and converts values on the way with MappingTable
 * lookups: public enum to proxy enum for arguments, and back for results. Calibration steps are
 * fetched from the proxy once, run through a shared StepMapper and cached in a list. The same
 * StepMapper is handed to the step-changed listener whenever a handler subscribes. Calls that
 * start a calibration pass the caller's parameters through the parameter mapping table first.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    /// <summary>
    /// Bridge-implementation of <see cref="Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutolockCalibration"/>
    /// </summary>
    internal class AutolockCalibration : Ssi.Interfaces.TotalStation.Calibration.AutolockCalibration
    {
        #region Member variables

        /// <summary>
        /// The target of every call in this class; it is only set in the constructor.
        /// </summary>
        private readonly IAutolockCalibrationProxy _proxy;
        /// <summary>
        /// Null until Steps is first read; after that it holds the mapped steps and is returned
        /// unchanged on every later read.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// Keeps the proxy's step vector, from which _calibrationSteps was built, referenced for
        /// the lifetime of this object.
        /// </summary>
        private ICalibrationStepVector _calibrationStepVector;
        private readonly StepMapper _stepMapper;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

        #endregion

        public AutolockCalibration(ProxySensor proxySensor, IAutolockCalibrationProxy proxy)
        {
            _proxy = proxy;
            // One StepMapper instance serves both the Steps list and every step-changed listener,
            // so both paths map proxy steps the same way.
            _stepMapper = new StepMapper(proxySensor);
            // The container receives the proxy's own add and remove listener methods, so
            // subscribing through the event is the only route by which this class registers
            // listeners with the proxy.
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
        }

        #region Implementation - AutolockCalibration

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                // Runs after each Add, so the listener the container returns has the step mapper
                // set again on every subscription, not just the first one.
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }
            remove
            {
                _calibrationStepChangedListenerBridgeContainer.Remove(value);
            }
        }
        
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Lazy fill: the proxy's getSteps is called only on the first read, and each proxy
                // step is mapped in the order the vector enumerates it.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    using (var calibrationStepVectorEnumerator = _calibrationStepVector.GetEnumerator())
                    {
                        while (calibrationStepVectorEnumerator.MoveNext())
                        {
                            _calibrationSteps.Add(_stepMapper.MapStep(calibrationStepVectorEnumerator.Current));
                        }
                    }
                }
                return _calibrationSteps;
            }
        }

        /// <summary>
        /// An iterator method, so the proxy is not queried until the result is enumerated, and each
        /// new enumeration queries it again.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            var calibrationParameterTypeVector = _proxy.listSupportedCalibrationParameterTypes();
            // The using block disposes the proxy enumerator when iteration ends or the consumer
            // stops early and disposes the iterator.
            using (var calibrationParameterTypeVectorEnumerator = calibrationParameterTypeVector.GetEnumerator())
            {
                while (calibrationParameterTypeVectorEnumerator.MoveNext())
                {
                    yield return MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapValueToKey(calibrationParameterTypeVectorEnumerator.Current);
                }
            }
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Only IgnoreWarning is handled: for example, CreateParameter(IgnoreWarning) maps the
            // type to its proxy value, asks the proxy to create it and wraps the result; any other
            // type throws NotSupportedException.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(_proxy.createParameter(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapKeyToValue(type)));
            }
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            var calibrationRequirementTypeVector = _proxy.listSupportedCalibrationRequirementTypes();
            // Deferred like ListSupportedParameterTypes; foreach disposes the enumerator in the
            // same way as the explicit using above.
            foreach (var calibrationRequirementTypeProxy in calibrationRequirementTypeVector)
            {
                yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(calibrationRequirementTypeProxy);
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Maps in both directions: the requested type goes to its proxy value, and the proxy's
            // requirement comes back through MapCalibrationRequirement.
            return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // Forwards to the single-argument overload, so the parameters never reach the proxy.
            return GetCalibrationRequirement(type);
        }
        
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The whole parameter sequence is converted to the proxy form in one call before the
            // blocking run starts.
            _proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completion is left entirely to AsyncHelper.EndMethod with the given IAsyncResult.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
