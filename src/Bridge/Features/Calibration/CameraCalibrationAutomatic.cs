/*
 * Adapts an automatic camera calibration proxy to the public CameraCalibrationAutomatic vision
 * type and follows the same pattern as the autolock calibration. Steps are read from the proxy
 * once, mapped by a StepMapper built from the sensor, and cached. The same mapper is given to the
 * step-changed listener, so event steps and listed steps are mapped alike. Requirement types and
 * requirements go through the total station CalibrationRequirementMap, and parameters go through
 * CalibrationParameterMap.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class CameraCalibrationAutomatic : Interfaces.Vision.Calibration.CameraCalibrationAutomatic
    {
        private readonly ICameraCalibrationAutomaticProxy _proxy;
        private readonly StepMapper _stepMapper;
        /// <summary>
        /// Stays null until the first read of Steps and is then reused for every later read.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        /// <summary>
        /// Holds the proxy vector from the first Steps read for as long as this object lives.
        /// </summary>
        private ICalibrationStepVector _calibrationStepVector;

        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
            _calibrationStepChangedListenerBridgeContainer;

        public CameraCalibrationAutomatic(ProxySensor proxySensor, ICameraCalibrationAutomaticProxy proxy)
        {
            _proxy = proxy;
            _stepMapper = new StepMapper(proxySensor);
            // Subscribing and unsubscribing reach the proxy through the add and remove delegates
            // given to the container.
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
        }

        /// <summary>
        /// Gets the steps.
        /// </summary>
        /// <value>The steps.</value>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                if (_calibrationSteps == null)
                {
                    // Assigned before the proxy call, so an exception from getSteps or MapStep
                    // leaves a partial list that later reads return without another query.
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _proxy.getSteps();
                    foreach (var proxy in _calibrationStepVector)
                    {
                        _calibrationSteps.Add(_stepMapper.MapStep(proxy));
                    }
                }

                return _calibrationSteps;
            }
        }

        public override event System.EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                // Repeated on each add, so the container's listener always has the shared
                // StepMapper.
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }
            remove => _calibrationStepChangedListenerBridgeContainer.Remove(value);
        }

        /// <summary>
        ///     Lists the supported calibration parameter types.
        /// </summary>
        /// <returns>Supported parameter types</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Deferred by yield: the proxy is asked only when enumeration begins, and again for
            // each new enumeration.
            var proxy = _proxy.listSupportedCalibrationParameterTypes();
            foreach (var calibrationParameterTypeProxy in proxy)
            {
                yield return CalibrationParameterMap.Map.MapValueToKey(calibrationParameterTypeProxy);
            }
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Only IgnoreWarning is created. It is mapped to its proxy type, created by the proxy
            // and wrapped. Any other type throws NotSupportedException.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(_proxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            }

            throw new System.NotSupportedException("Calibration parameter type is not supported");
        }

        /// <summary>
        ///     Lists the supported Calibration Requirement Type.
        /// </summary>
        /// <returns>Supported Calibration Requirement Type</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            var proxy = _proxy.listSupportedCalibrationRequirementTypes();
            foreach (var calibrationRequirementTypeProxy in proxy)
            {
                yield return CalibrationRequirementMap.Map.MapValueToKey(calibrationRequirementTypeProxy);
            }
        }

        /// <summary>
        ///     Gets the calibration requirements for a specific calibration evaluation type.
        /// </summary>
        /// <param name="type">The type to create for.</param>
        /// <returns>The requirement for the type.</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The type goes to proxy form, the proxy returns its requirement, and
            // MapCalibrationRequirement rebuilds it. A proxy type outside SlopeDistance and
            // VerticalAngle throws ArgumentOutOfRangeException.
            return CalibrationRequirementMap.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(CalibrationRequirementMap.Map.MapKeyToValue(type)));
        }

        /// <summary>
        ///     Gets the calibration requirements when based on parameters as defined in ICalibrationContainer
        /// </summary>
        /// <param name="type">The type of calibration requirement to request</param>
        /// <param name="parameters">Parameters required to determine the calibration requirements</param>
        /// <returns>Calibration requirement</returns>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters play no part in the result.
            return GetCalibrationRequirement(type);
        }

        /// <summary>
        ///     Runs the calibration operation.
        /// </summary>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are converted in one call before the blocking proxy run starts.
            _proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        /// <summary>
        ///     Ends the run calibration.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public override void EndRunCalibration(System.IAsyncResult asyncResult)
        {
            // Ends the asynchronous run only through AsyncHelper.EndMethod, with the IAsyncResult
            // as given.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
