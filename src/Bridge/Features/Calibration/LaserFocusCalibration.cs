/*
 * Adapts the total-station laser focus calibration interface to a native driver proxy. Most
 * members forward to the Wrapper proxy and convert between interface enums and proxy values
 * through CalibrationParameterMap and CalibrationRequirementMap. Calibration steps are fetched
 * from the proxy on the first read of Steps, mapped with a StepMapper and cached. Step-changed
 * handlers are registered through a ListenerBridgeContainer built on the proxy's add and remove
 * listener methods, and that container's listener is given the same StepMapper. Only the
 * IgnoreWarning parameter can be created.
 */
using System;
using System.Collections.Generic;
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
    /// Derived implementation of the Laser focus calibration which gets used/called by the Windows application
    /// </summary>
    internal class LaserFocusCalibration : calibration.LaserFocusCalibration
    {
        /// <summary>
        /// Calls that reach the native driver go through this proxy.
        /// </summary>
        private readonly Wrapper.ILaserFocusCalibrationProxy _proxy;
        /// <summary>
        /// Shared by Steps and by the step-changed listener, so steps from the property and steps
        /// in events go through the same mapper.
        /// </summary>
        private readonly StepMapper _stepMapper;
        /// <summary>
        /// Holds the handler registrations and is given the proxy's add and remove listener methods
        /// as delegates, so adding or removing a handler is routed through those proxy calls by the
        /// container.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;
        /// <summary>
        /// Null until Steps is first read. After that it holds the mapped steps, and every later
        /// read returns this same list.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// Native step vector that the cached steps were mapped from, kept in a field alongside
        /// them.
        /// </summary>
        private Common.ICalibrationStepVector _calibrationStepVector;

        /// <summary>
        /// proxySensor is passed to both the StepMapper and the listener container, while proxy
        /// serves every driver call made by this class.
        /// </summary>
        public LaserFocusCalibration(ProxySensor proxySensor, Wrapper.ILaserFocusCalibrationProxy proxy)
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
                // The proxy is asked only once. Even an empty result leaves a non-null list, so
                // later reads skip getSteps and return the cached list.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    // Steps are mapped one by one in the order the vector yields them, so the list
                    // keeps that order.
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
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                // Runs after every Add and hands the listener returned by the container the same
                // StepMapper that Steps uses.
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }

            // Removal is left entirely to the container, and no mapper call is made here.
            remove => _calibrationStepChangedListenerBridgeContainer.Remove(value);
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Iterator method, so the proxy is queried only when the result is enumerated, and
            // again on each new enumeration. Each proxy value is turned back into a
            // CalibrationParameterType by MapValueToKey.
            Common.CalibrationParameterTypeVector calibrationParameterTypeVector = _proxy.listSupportedCalibrationParameterTypes();
            foreach (Common.CalibrationParameterTypeProxy calibrationParameterTypeProxy in calibrationParameterTypeVector)
                yield return CalibrationParameterMap.Map.MapValueToKey(calibrationParameterTypeProxy);
        }

        /// <inheritdoc />
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Only IgnoreWarning is built. The type is mapped to its proxy value, the proxy
            // creates the native parameter, and that parameter is wrapped in
            // CalibrationParameterIgnoreWarning. Any other type, ReportFilePath for example,
            // reaches the throw below.
            if (type == CalibrationParameterType.IgnoreWarning)
                return new CalibrationParameterIgnoreWarning(_proxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // Uses the same deferred pattern, so requirement types are read from the proxy on each
            // enumeration and mapped back with MapValueToKey.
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
