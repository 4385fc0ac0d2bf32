/*
 * Presents the total-station trunnion axis error calibration through the interface type by
 * forwarding to a native proxy. Steps are read from the proxy once, mapped with a StepMapper and
 * cached, and the same mapper is given to the step-changed listener that a ListenerBridgeContainer
 * manages over the proxy's listener methods. Unlike requirements, parameters are not offered: the
 * supported list is empty and creating any parameter throws ArgumentException.
 * RunCalibrationBlocking still maps whatever parameters it receives before calling the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wrapper = Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using CommonBridge = Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using calibration = Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    using Common = Brimeto.Ssi.DriverProxy.Common.Wrapper;

    /// <summary>
    /// Derived implementation of the Trunnion axis error calibration which gets used/called by the Windows application
    /// </summary>
    internal class TrunnionAxisErrorCalibration : calibration.TrunnionAxisErrorCalibration
    {
        /// <summary>
        /// Native proxy that receives steps, listener, requirement and run calls.
        /// </summary>
        private readonly Wrapper.ITrunnionAxisErrorCalibrationProxy _proxy;
        /// <summary>
        /// Maps proxy steps both for Steps and for the step-changed listener once SetStepMapper is
        /// called.
        /// </summary>
        private readonly StepMapper _stepMapper;
        /// <summary>
        /// Manages CalibrationStepChanged handlers over the proxy's add and remove listener
        /// methods.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;
        /// <summary>
        /// Null means not yet loaded. Once set, it is never reloaded.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// Source vector of the cached steps, kept alongside them.
        /// </summary>
        private Common.ICalibrationStepVector _calibrationStepVector;

        /// <summary>
        /// proxySensor is needed by both the StepMapper and the listener container.
        /// </summary>
        public TrunnionAxisErrorCalibration(ProxySensor proxySensor, Wrapper.ITrunnionAxisErrorCalibrationProxy proxy)
        {
            _proxy = proxy;
            _stepMapper = new StepMapper(proxySensor);
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
        }

        /// <inheritdoc />
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // The first read loads and maps the steps. Every later read returns the stored
                // list without a proxy call, and this holds even when the list is empty.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    // Mapping follows the vector's enumeration order.
                    foreach (Common.ICalibrationStepProxy calibrationStepProxy in _calibrationStepVector)
                        _calibrationSteps.Add(_stepMapper.MapStep(calibrationStepProxy));
                }
                return _calibrationSteps;
            }
        }

        /// <inheritdoc />
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                // The handler is added before the mapper is set, so the listener returned by
                // GetListener is the one given the mapper.
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }

            // Removing a handler is delegated to the container.
            remove => _calibrationStepChangedListenerBridgeContainer.Remove(value);
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No proxy call is made here. The empty sequence matches CreateParameter, which
            // rejects every type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        /// <inheritdoc />
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type) =>
            throw new ArgumentException("Unsupported parameter", nameof(type));

        /// <inheritdoc />
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // Deferred iterator: listSupportedCalibrationRequirementTypes runs when the result is
            // enumerated, once per enumeration, and each value is mapped back to a
            // CalibrationRequirementType.
            Common.CalibrationRequirementTypeVector calibrationRequirementTypeVector = _proxy.listSupportedCalibrationRequirementTypes();
            foreach (Common.CalibrationRequirementTypeProxy calibrationRequirementTypeProxy in calibrationRequirementTypeVector)
                yield return CalibrationRequirementMap.Map.MapValueToKey(calibrationRequirementTypeProxy);
        }

        /// <inheritdoc />
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type) => 
            CalibrationRequirementMap.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(CalibrationRequirementMap.Map.MapKeyToValue(type)));

        /// <inheritdoc />
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters) =>
            GetCalibrationRequirement(type);

        /// <inheritdoc />
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters) => 
            _proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));

        /// <inheritdoc />
        public override void EndRunCalibration(IAsyncResult asyncResult) => AsyncHelper.EndMethod(asyncResult);
    }
}
