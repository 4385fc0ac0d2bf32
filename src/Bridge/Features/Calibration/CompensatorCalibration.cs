/*
 * Bridges the tilt compensator calibration of the driver proxy to the public compensator
 * calibration type. Steps are mapped once through a StepMapper and cached, and that mapper is also
 * passed to the step-changed listener when handlers subscribe. This calibration offers neither
 * parameter types nor requirement types, so creating a parameter or asking for a requirement
 * always throws. Running it blocks on the proxy, and the asynchronous end is completed by
 * AsyncHelper.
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

internal class CompensatorCalibration : global::Brimeto.Ssi.Interfaces.TotalStation.Calibration.CompensatorCalibration
{
	private readonly ITiltCompensatorCalibrationProxy _proxy;

	/// <summary>
	/// Connects CalibrationStepChanged to the proxy's add and remove listener methods given in the
	/// constructor.
	/// </summary>
	private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

	private readonly StepMapper _stepMapper;

	/// <summary>
	/// Null until Steps is first read, then holds the mapped steps for all later reads.
	/// </summary>
	private List<ICalibrationStep> _calibrationSteps;

	/// <summary>
	/// Proxy vector the cached steps were built from.
	/// </summary>
	private ICalibrationStepVector _calibrationStepVector;

	public CompensatorCalibration(ProxySensor proxySensor, ITiltCompensatorCalibrationProxy proxy)
	{
		_proxy = proxy;
		// Single mapper shared between Steps and the step-changed listener.
		_stepMapper = new StepMapper(proxySensor);
		_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
			proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
	}

	public sealed override IEnumerable<ICalibrationStep> Steps
	{
		get
		{
			// The proxy's getSteps is called only when no list has been built yet.
			if (_calibrationSteps == null)
			{
				_calibrationSteps = new List<ICalibrationStep>();
				_calibrationStepVector = _proxy.getSteps();
				foreach (ICalibrationStepProxy calibrationStepProxy in _calibrationStepVector)
				{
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
			// After each Add the container's listener receives the same mapper instance.
			_calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
		}
		remove
		{
			_calibrationStepChangedListenerBridgeContainer.Remove(value);
		}
	}

	public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
	{
		// No parameter types, consistent with CreateParameter rejecting all of them.
		return Enumerable.Empty<CalibrationParameterType>();
	}

	public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
	{
		// Throws ArgumentException for every type.
		throw new ArgumentException("Unsupported parameter", "type");
	}

	public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
	{
		// No requirement types are supported, matching GetCalibrationRequirement throwing for each
		// type.
		return Enumerable.Empty<CalibrationRequirementType>();
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
	{
		// Throws ArgumentException whatever type is passed.
		throw new ArgumentException("Unsupported CalibrationRequirement", "type");
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
	{
		// Delegates to the one-argument overload, so this also throws for every type and ignores
		// parameters.
		return GetCalibrationRequirement(type);
	}

	public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
	{
		// Parameters are mapped to their proxy form before the blocking proxy call.
		_proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
	}

	public override void EndRunCalibration(IAsyncResult asyncResult)
	{
		// Passes the asynchronous result to AsyncHelper.EndMethod.
		AsyncHelper.EndMethod(asyncResult);
	}
}
