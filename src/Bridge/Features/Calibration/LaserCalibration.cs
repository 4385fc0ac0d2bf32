/*
 * Adapts a laser calibration proxy to the total station LaserCalibration interface, with each call
 * mapping interface enums to proxy values, calling _proxy, and mapping the result back. The
 * parameter and requirement maps handle the enum translation in both directions. Steps are pulled
 * from the proxy on first access, converted by a StepMapper and kept for later reads. Step-changed
 * subscriptions go through a ListenerBridgeContainer wrapping the proxy's add and remove listener
 * methods, and each subscription also passes the StepMapper to the container's listener.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
  internal class LaserCalibration : Interfaces.TotalStation.Calibration.LaserCalibration
  {
    private readonly ILaserCalibrationProxy _proxy;
    private readonly StepMapper _stepMapper;

    /// <summary>
    /// Stays null until the first read of Steps, which fills it; every later read returns this same
    /// list.
    /// </summary>
    private List<ICalibrationStep> _calibrationSteps;
    /// <summary>
    /// Set together with the mapped list on the first load of Steps.
    /// </summary>
    private ICalibrationStepVector _calibrationStepVector;

    private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
      _calibrationStepChangedListenerBridgeContainer;

    public LaserCalibration(ProxySensor proxySensor, ILaserCalibrationProxy proxy)
    {
      _proxy = proxy;
      _stepMapper = new StepMapper(proxySensor);
      // One proxySensor is shared by the mapper and the container, and the container receives the
      // proxy's add and remove listener methods as delegates.
      _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
        proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
    }

    public sealed override IEnumerable<ICalibrationStep> Steps
    {
      get
      {
        // A single proxy query fills the cache, so steps changed on the proxy after that are not
        // reflected here.
        if (_calibrationSteps == null)
        {
          _calibrationSteps = new List<ICalibrationStep>();
          _calibrationStepVector = _proxy.getSteps();
          foreach (var step in _calibrationStepVector) _calibrationSteps.Add(_stepMapper.MapStep(step));
        }

        return _calibrationSteps;
      }
    }

    public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
    {
      add
      {
        _calibrationStepChangedListenerBridgeContainer.Add(value);
        // Called after every Add, not only the first, so the listener the container returns always
        // ends up with this instance's mapper.
        _calibrationStepChangedListenerBridgeContainer.GetListener()
          .SetStepMapper(_stepMapper);
      }
      remove { _calibrationStepChangedListenerBridgeContainer.Remove(value); }
    }

    public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
    {
      // This deferred iterator calls the proxy only once enumeration begins, and calls it again
      // for every fresh enumeration.
      var supported = _proxy.listSupportedCalibrationParameterTypes();
      foreach (var n in supported)
        yield return CalibrationParameterMap.Map.MapValueToKey(n);
    }

    public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
    {
      // IgnoreWarning is the only type built here; every other type throws NotSupportedException,
      // including types the supported list may contain.
      if (type == CalibrationParameterType.IgnoreWarning)
      {
        return new CalibrationParameterIgnoreWarning(_proxy.createParameter(CalibrationParameterMap.Map
          .MapKeyToValue(type)));
      }

      throw new NotSupportedException("Calibration parameter type is not supported");
    }

    public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
    {
      var supported = _proxy.listSupportedCalibrationRequirementTypes();
      foreach (var n in supported)
        yield return CalibrationRequirementMap.Map.MapValueToKey(n);
    }

    public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
    {
      return CalibrationRequirementMap.Map.MapCalibrationRequirement(_proxy
        .getCalibrationRequirement(CalibrationRequirementMap.Map.MapKeyToValue(type)));
    }

    public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type,
      IEnumerable<ICalibrationParameter> parameters)
    {
      // The parameter list is discarded and the one-argument overload decides the result alone.
      return GetCalibrationRequirement(type);
    }

    public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
    {
      // The map converts all parameters first, then the proxy call runs with the converted
      // collection.
      _proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
    }

    public override void EndRunCalibration(IAsyncResult asyncResult)
    {
      // This class tracks no pending run; finishing it depends only on AsyncHelper.EndMethod and
      // the given result.
      AsyncHelper.EndMethod(asyncResult);
    }
  }
}
