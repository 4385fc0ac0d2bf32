/*
 * Adapts the automatic field calibration of the driver proxy to the public calibration API. Unlike
 * the other calibrations here, parameter types are read from the proxy, and one parameter kind,
 * IgnoreWarning, can be created by wrapping a proxy-made parameter. Requirement types and
 * requirements also come from the proxy, with MappingTable converting enums between public and
 * proxy forms. Steps are mapped once through a StepMapper and cached, and the same mapper is
 * handed to the step-changed listener on subscription. A run blocks on the proxy, and the
 * asynchronous end goes through AsyncHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration;

internal class FieldCalibrationAutomatic : global::Brimeto.Ssi.Interfaces.TotalStation.Calibration.FieldCalibrationAutomatic
{
	private readonly IFieldCalibrationAutomaticProxy _proxy;

	/// <summary>
	/// Created with the proxy's listener add and remove methods; all CalibrationStepChanged
	/// handlers go through it.
	/// </summary>
	private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

	private readonly StepMapper _stepMapper;

	/// <summary>
	/// Null until Steps is first read; afterwards it is the cached mapped list.
	/// </summary>
	private List<ICalibrationStep> _calibrationSteps;

	/// <summary>
	/// The proxy vector the cached step list was mapped from.
	/// </summary>
	private ICalibrationStepVector _calibrationStepVector;

	public FieldCalibrationAutomatic(ProxySensor proxySensor, IFieldCalibrationAutomaticProxy proxy)
	{
		_proxy = proxy;
		// One mapper shared by Steps and by each listener set up in the event add accessor.
		_stepMapper = new StepMapper(proxySensor);
		_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
			proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
	}

	public sealed override IEnumerable<ICalibrationStep> Steps
	{
		get
		{
			// Builds the list only on the first read; later reads skip getSteps.
			if (_calibrationSteps == null)
			{
				_calibrationSteps = new List<ICalibrationStep>();
				_calibrationStepVector = _proxy.getSteps();
				foreach (ICalibrationStepProxy calibrationStepProxy in _calibrationStepVector)
				{
					// Keeps the vector's order, one public step per proxy step.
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
			// Called after Add so the container's listener holds the same mapper used for Steps.
			_calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
		}
		remove
		{
			_calibrationStepChangedListenerBridgeContainer.Remove(value);
		}
	}

	public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
	{
		// Iterator: the proxy is asked only when enumeration starts, and again on every new
		// enumeration.
		CalibrationParameterTypeVector calibrationParameterTypeVector = _proxy.listSupportedCalibrationParameterTypes();
		foreach (CalibrationParameterTypeProxy calibrationParameterTypeProxy in calibrationParameterTypeVector)
		{
			// Each proxy parameter type is mapped back to the public CalibrationParameterType.
			yield return MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapValueToKey(calibrationParameterTypeProxy);
		}
	}

	public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
	{
		// Only IgnoreWarning is handled, even if the proxy lists other parameter types.
		if (type == CalibrationParameterType.IgnoreWarning)
		{
			// The public type is mapped to its proxy value, the proxy creates the parameter, and
			// CalibrationParameterIgnoreWarning wraps it.
			return new CalibrationParameterIgnoreWarning(_proxy.createParameter(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapKeyToValue(type)));
		}
		// Any other type ends here with NotSupportedException, whereas the other calibrations
		// throw ArgumentException.
		throw new NotSupportedException("Calibration parameter type is not supported");
	}

	public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
	{
		// Read lazily from the proxy each time the result is enumerated.
		CalibrationRequirementTypeVector calibrationRequirementTypeVector = _proxy.listSupportedCalibrationRequirementTypes();
		foreach (CalibrationRequirementTypeProxy calibrationRequirementTypeProxy in calibrationRequirementTypeVector)
		{
			yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(calibrationRequirementTypeProxy);
		}
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
	{
		// Maps the type to its proxy value, asks the proxy, and maps the returned requirement
		// back.
		return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
	{
		// Ignores the parameters and returns the same result as the one-argument overload.
		return GetCalibrationRequirement(type);
	}

	public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
	{
		// Parameters, such as one made by CreateParameter, are mapped to proxy form; the call
		// blocks until the proxy returns.
		_proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
	}

	public override void EndRunCalibration(IAsyncResult asyncResult)
	{
		// Finishes the asynchronous run via AsyncHelper.EndMethod.
		AsyncHelper.EndMethod(asyncResult);
	}
}
