/*
 * Exposes an autolock calibration reset proxy as the public total-station
 * AutolockCalibrationReset, converting parameter and requirement types to and from their proxy
 * enums with MappingTable lookups. One StepMapper, created in the constructor, converts both the
 * cached Steps list and, once a handler is added, the steps carried by CalibrationStepChanged.
 * Handlers are registered with the proxy through a ListenerBridgeContainer wired to its add and
 * remove listener methods. Running the reset is delegated to runCalibrationBlocking on the proxy.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class AutolockCalibrationReset : Brimeto.Ssi.Interfaces.TotalStation.Calibration.AutolockCalibrationReset
    {
        private readonly IAutolockCalibrationResetProxy _proxy;
        private readonly StepMapper _stepMapper;
        /// <summary>
        /// Built lazily by the Steps getter on its first read and returned unchanged by every read
        /// after that.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// Holds the proxy's step vector for this object's whole lifetime, next to the mapped steps
        /// made from it.
        /// </summary>
        private ICalibrationStepVector _calibrationStepVector;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

        public AutolockCalibrationReset(ProxySensor proxySensor, IAutolockCalibrationResetProxy proxy)
        {
            _proxy = proxy;
            _stepMapper = new StepMapper(proxySensor);
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
        }

        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // If the proxy reports no steps, the list stays empty but non-null, so getSteps is
                // still called only once.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    foreach (var step in _calibrationStepVector)
                    {
                        _calibrationSteps.Add(_stepMapper.MapStep(step));
                    }
                }
                return _calibrationSteps;
            }
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                // Repeated on each add so the container's listener converts step payloads with the
                // same mapper that the Steps list uses.
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }
            remove
            {
                _calibrationStepChangedListenerBridgeContainer.Remove(value);
            }
        }

        /// <summary>
        /// The proxy call is deferred until the caller enumerates the result, and it is repeated
        /// for each enumeration.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            CalibrationParameterTypeVector types = _proxy.listSupportedCalibrationParameterTypes();
            foreach (CalibrationParameterTypeProxy type in types)
            {
                yield return MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapValueToKey(type);
            }
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {

            // IgnoreWarning is the one type handled; anything else throws NotSupportedException
            // without calling createParameter.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(_proxy.createParameter(MappingTable<Common.Bridge.Features.Calibration.CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapKeyToValue(type)));
            }

            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            CalibrationRequirementTypeVector types = _proxy.listSupportedCalibrationRequirementTypes();
            foreach (CalibrationRequirementTypeProxy type in types)
            {
                yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(type);
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Round trip: the public type is mapped to its proxy value, the proxy is queried, and
            // the proxy requirement is mapped back to the public form.
            return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // Delegates to the single-argument overload, so the parameters have no effect on the
            // result.
            return GetCalibrationRequirement(type);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Parameters are mapped into their proxy form before the proxy runs the calibration;
            // control returns when that call finishes.
            _proxy.runCalibrationBlocking(MappingTable<Common.Bridge.Features.Calibration.CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Ends an asynchronous run through AsyncHelper.EndMethod without involving the proxy.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
