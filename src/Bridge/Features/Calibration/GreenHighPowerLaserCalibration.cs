/*
 * Bridges the green high-power laser calibration of the driver proxy to the public calibration
 * type. Steps from the proxy are mapped once through a StepMapper and cached, and the same mapper
 * is given to the step-changed listener each time a handler subscribes. Neither parameter types
 * nor requirement types are offered, so creating a parameter or requesting a requirement always
 * throws. Running the calibration is a blocking proxy call, with the asynchronous end completed by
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

internal class GreenHighPowerLaserCalibration : global::Brimeto.Ssi.Interfaces.TotalStation.Calibration.GreenHighPowerLaserCalibration
{
	/// <summary>
	/// Null until Steps is first read, then reused by every later read.
	/// </summary>
	private List<ICalibrationStep> _calibrationSteps;

	private IGreenHighPowerLaserCalibrationProxy _proxy;

	/// <summary>
	/// Proxy vector from getSteps, kept with the list mapped from it.
	/// </summary>
	private ICalibrationStepVector _calibrationStepVector;

	private readonly StepMapper _stepMapper;

	/// <summary>
	/// Set up in the constructor around the proxy's listener add and remove methods.
	/// </summary>
	private ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

	public GreenHighPowerLaserCalibration(ProxySensor proxySensor, IGreenHighPowerLaserCalibrationProxy proxy)
	{
		_proxy = proxy;
		// Created once so Steps and the event listener share one mapper.
		_stepMapper = new StepMapper(proxySensor);
		_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
			proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
	}

	public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
	{
		add
		{
			_calibrationStepChangedListenerBridgeContainer.Add(value);
			// Comes after Add; each subscription passes the same mapper to the container's
			// listener.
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
			// getSteps runs only while the cache is still null.
			if (_calibrationSteps == null)
			{
				_calibrationSteps = new List<ICalibrationStep>();
				_calibrationStepVector = _proxy.getSteps();
				foreach (ICalibrationStepProxy calibrationStepProxy in _calibrationStepVector)
				{
					// One public step per proxy step, in vector order.
					_calibrationSteps.Add(_stepMapper.MapStep(calibrationStepProxy));
				}
			}
			return _calibrationSteps;
		}
	}

	public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
	{
		// Empty, matching CreateParameter, which throws for every type.
		return Enumerable.Empty<CalibrationParameterType>();
	}

	public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
	{
		// ArgumentException for any parameter type.
		throw new ArgumentException("Unsupported parameter", "type");
	}

	public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
	{
		// No requirement types, so GetCalibrationRequirement rejects every type.
		return Enumerable.Empty<CalibrationRequirementType>();
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
	{
		// Throws ArgumentException whatever type is given.
		throw new ArgumentException("Unsupported CalibrationRequirement", "type");
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
	{
		// Delegates to the one-argument overload, so it also throws and ignores parameters.
		return GetCalibrationRequirement(type);
	}

	public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
	{
		// Parameters are mapped to proxy form, then the call blocks until the proxy is done.
		_proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
	}

	public override void EndRunCalibration(IAsyncResult asyncResult)
	{
		// Hands the asynchronous result to AsyncHelper.EndMethod.
		AsyncHelper.EndMethod(asyncResult);
	}
}
