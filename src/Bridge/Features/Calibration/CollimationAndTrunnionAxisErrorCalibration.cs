/*
 * Adapts a collimation-and-trunnion-axis calibration exposed by the driver proxy to the public
 * calibration API, translating enum values through MappingTable in both directions. Steps are
 * fetched from the proxy once, wrapped by a StepMapper and cached. The same mapper instance is
 * also handed to the step-changed listener on each subscription. No calibration parameters can be
 * created, while requirement types and requirements come from the proxy. A run is a blocking proxy
 * call, and the asynchronous end is routed through AsyncHelper.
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

internal class CollimationAndTrunnionAxisErrorCalibration : global::Brimeto.Ssi.Interfaces.TotalStation.Calibration.CollimationAndTrunnionAxisErrorCalibration
{
	private readonly ICollimationAndTrunnionAxisErrorCalibrationProxy _proxy;

	/// <summary>
	/// Built in the constructor around the proxy's add and remove listener methods; the event
	/// accessors reach the proxy only through this container.
	/// </summary>
	private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

	private readonly StepMapper _stepMapper;

	/// <summary>
	/// Null until Steps is first read; once filled it is returned as is, and getSteps is not called
	/// again.
	/// </summary>
	private List<ICalibrationStep> _calibrationSteps;

	/// <summary>
	/// Holds the proxy vector that the cached steps were mapped from.
	/// </summary>
	private ICalibrationStepVector _calibrationStepVector;

	public CollimationAndTrunnionAxisErrorCalibration(ProxySensor proxySensor, ICollimationAndTrunnionAxisErrorCalibrationProxy proxy)
	{
		_proxy = proxy;
		// One mapper per instance, shared by Steps and by every listener set up in the event
		// accessor.
		_stepMapper = new StepMapper(proxySensor);
		_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
			proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
	}

	public sealed override IEnumerable<ICalibrationStep> Steps
	{
		get
		{
			// Lazy build: the first read maps every proxy step in vector order, and later reads
			// return that same list instance.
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
			// Comes after Add so that GetListener returns the container's listener; each new
			// subscription passes it the same mapper instance again.
			_calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
		}
		remove
		{
			_calibrationStepChangedListenerBridgeContainer.Remove(value);
		}
	}

	public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
	{
		// Empty, in line with CreateParameter, which rejects every type.
		return Enumerable.Empty<CalibrationParameterType>();
	}

	public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
	{
		// Thrown for every value of type, so no parameter object can be built for this
		// calibration.
		throw new ArgumentException("Unsupported parameter", "type");
	}

	public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
	{
		// Being an iterator, this does not ask the proxy until enumeration starts, and each new
		// enumeration asks it again.
		CalibrationRequirementTypeVector calibrationRequirementTypeVector = _proxy.listSupportedCalibrationRequirementTypes();
		foreach (CalibrationRequirementTypeProxy calibrationRequirementTypeProxy in calibrationRequirementTypeVector)
		{
			// For example, a proxy vector with two entries yields two public requirement types in
			// the same order.
			yield return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(calibrationRequirementTypeProxy);
		}
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
	{
		// Converts the public type to its proxy value, asks the proxy, and maps the returned
		// requirement back to the public form.
		return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapCalibrationRequirement(_proxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
	}

	public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
	{
		// The parameters are ignored; the result is the same as the one-argument overload.
		return GetCalibrationRequirement(type);
	}

	public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
	{
		// Parameters are converted through CalibrationParameterMap first; the calling thread then
		// waits until the proxy call returns.
		_proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
	}

	public override void EndRunCalibration(IAsyncResult asyncResult)
	{
		// The asynchronous result is passed straight to AsyncHelper.EndMethod.
		AsyncHelper.EndMethod(asyncResult);
	}
}
