/*
 * Exposes the total-station system calibration report through the interface type by forwarding to
 * a native report proxy. Enum values for parameters and requirements are translated in both
 * directions through CalibrationParameterMap and CalibrationRequirementMap. The step list is
 * fetched and mapped on first access and then reused. A ListenerBridgeContainer wires
 * CalibrationStepChanged handlers to the proxy's listener methods and shares this object's
 * StepMapper with its listener. Two parameter types can be created: IgnoreWarning and
 * ReportFilePath.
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
    /// Derived implementation of the System calibration report which gets used/called by the Windows application
    /// </summary>
    internal class SystemCalibrationReport : calibration.SystemCalibrationReport
    {
        /// <summary>
        /// Every driver call in this class goes through this report proxy.
        /// </summary>
        private readonly Wrapper.ISystemCalibrationReportProxy _proxy;
        /// <summary>
        /// The one mapper used both to build the cached Steps list and, through SetStepMapper, by
        /// the step-changed listener.
        /// </summary>
        private readonly StepMapper _stepMapper;
        /// <summary>
        /// Built on the proxy's addCalibrationStepChangedListener and
        /// removeCalibrationStepChangedListener, which the container calls as handlers are added
        /// and removed.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;
        /// <summary>
        /// Stays null until the first Steps read fills it, after which the same list instance is
        /// handed out.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// The proxy vector returned by getSteps, stored next to the steps mapped from it.
        /// </summary>
        private Common.ICalibrationStepVector _calibrationStepVector;

        /// <summary>
        /// The sensor goes to the StepMapper and to the listener container, and the proxy is kept
        /// for all later calls.
        /// </summary>
        public SystemCalibrationReport(ProxySensor proxySensor, Wrapper.ISystemCalibrationReportProxy proxy)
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
                // A null check is the only guard, so getSteps runs at most once per object. A
                // driver with no steps caches an empty list.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    // Each native step is mapped in enumeration order and appended, so the list
                    // keeps the proxy's order.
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
                // The handler is registered first, and then the container's listener receives the
                // StepMapper, so it has the mapper that Steps uses.
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }

            // Only the container is involved when a handler is removed.
            remove => _calibrationStepChangedListenerBridgeContainer.Remove(value);
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Because this method yields, the proxy call is deferred until enumeration and is
            // repeated for each enumeration. Values are converted to interface types with
            // MapValueToKey.
            Common.CalibrationParameterTypeVector calibrationParameterTypeVector = _proxy.listSupportedCalibrationParameterTypes();
            foreach (Common.CalibrationParameterTypeProxy calibrationParameterTypeProxy in calibrationParameterTypeVector)
                yield return CalibrationParameterMap.Map.MapValueToKey(calibrationParameterTypeProxy);
        }

        /// <inheritdoc />
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Each supported type is translated to its proxy value and passed to createParameter,
            // and the native result is wrapped in the matching interface class.
            if (type == CalibrationParameterType.IgnoreWarning)
                return new CalibrationParameterIgnoreWarning(_proxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            // ReportFilePath produces a CalibrationParameterReportFilePath. Any type other than
            // these two throws NotSupportedException.
            if (type == CalibrationParameterType.ReportFilePath)
                return new CalibrationParameterReportFilePath(_proxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // Supported requirement types are read lazily from the proxy and translated back one
            // at a time with MapValueToKey.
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
