/*
 * Exposes the collimation-error calibration of the driver proxy through the public calibration
 * interface. Steps from the proxy are wrapped by one StepMapper and kept after the first read, and
 * that mapper is also given to the step-changed listener whenever a handler subscribes. The public
 * API offers no parameter types, while requirement types and requirements are read from the proxy
 * and mapped between public and proxy enums. A run blocks on the proxy, and its asynchronous end
 * goes through AsyncHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration;

internal class CollimationErrorCalibration : global::Brimeto.Ssi.Interfaces.TotalStation.Calibration.CollimationErrorCalibration
{
	private readonly ICollimationErrorCalibrationProxy _proxy;

	/// <summary>
	/// Wraps the proxy's listener registration methods; handlers added or removed on
	/// CalibrationStepChanged pass through it.
	/// </summary>
	private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

	private readonly StepMapper _stepMapper;

	/// <summary>
	/// Stays null until the first Steps read fills it; a non-null value means the mapping has
	/// already been done.
	/// </summary>
	private List<ICalibrationStep> _calibrationSteps;

	/// <summary>
	/// Proxy vector returned by getSteps, kept alongside the list mapped from it.
	/// </summary>
	private ICalibrationStepVector _calibrationStepVector;

	public CollimationErrorCalibration(ProxySensor proxySensor, ICollimationErrorCalibrationProxy proxy)
	{
		_proxy = proxy;
		// Created once per instance so that Steps and the event listener share the same mapper.
		_stepMapper = new StepMapper(proxySensor);
		_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
			proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
	}

	public sealed override IEnumerable<ICalibrationStep> Steps
	{
		get
		{
			// Only the first read calls getSteps; every later read returns the same cached list.
			if (_calibrationSteps == null)
			{
				_calibrationSteps = new List<ICalibrationStep>();
				_calibrationStepVector = _proxy.getSteps();
				foreach (ICalibrationStepProxy calibrationStepProxy in _calibrationStepVector)
				{
					// Each proxy step becomes one public step, so the list has as many entries as
					// the vector, in the same order.
					_calibrationSteps.Add(_stepMapper.MapStep(calibrationStepProxy));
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
			// Runs after Add, giving the container's current listener the mapper on every
			// subscription.
			_calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
		}
		remove
		{
			_calibrationStepChangedListenerBridgeContainer.Remove(value);
		}
	}

	public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
	{
		// No parameter types are offered, which matches CreateParameter throwing for all types.
		return Enumerable.Empty<CalibrationParameterType>();
	}

	public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
	{
		// Throws ArgumentException for any value of type.
		throw new ArgumentException("Unsupported parameter", "type");
	}

	public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
	{
		// The proxy is queried lazily when enumeration begins, and again on each new enumeration.
		CalibrationRequirementTypeVector calibrationRequirementTypeVector = _proxy.listSupportedCalibrationRequirementTypes();
		foreach (CalibrationRequirementTypeProxy calibrationRequirementTypeProxy in calibrationRequirementTypeVector)
		{
			// Each proxy requirement type is mapped back to its public CalibrationRequirementType.
			yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(calibrationRequirementTypeProxy);
		}
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
	{
		// The public type is mapped to its proxy value, the proxy supplies the requirement, and
		// MapCalibrationRequirement converts it back.
		return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
	{
		// Parameters play no part here; the call delegates to the one-argument overload.
		return GetCalibrationRequirement(type);
	}

	public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
	{
		// Public parameters are mapped to proxy parameters, and the call blocks until the proxy
		// finishes.
		_proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
	}

	public override void EndRunCalibration(IAsyncResult asyncResult)
	{
		// Completes the asynchronous run by handing the result to AsyncHelper.EndMethod.
		AsyncHelper.EndMethod(asyncResult);
	}
}
