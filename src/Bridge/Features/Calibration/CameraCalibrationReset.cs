/*
 * Adapts a camera calibration reset proxy to the vision CameraCalibrationReset interface by
 * translating between interface enums and proxy values and forwarding each call to _proxy. Enum
 * keys go out through CalibrationParameterMap and CalibrationRequirementMap, and proxy results are
 * mapped back the same way. Steps are read from the proxy once, turned into ICalibrationStep
 * objects by a StepMapper, and cached. The same StepMapper is handed to the listener behind
 * CalibrationStepChanged, whose subscriptions run through a ListenerBridgeContainer built on the
 * proxy's add and remove listener methods.
 */
using System;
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
  internal class CameraCalibrationReset : Interfaces.Vision.Calibration.CameraCalibrationReset
  {
    private readonly ICameraCalibrationResetProxy _proxy;
    private readonly StepMapper _stepMapper;

    /// <summary>
    /// Null until Steps is first read; after that it holds the mapped steps and is returned
    /// unchanged on every later read.
    /// </summary>
    private List<ICalibrationStep> _calibrationSteps;
    /// <summary>
    /// Filled together with the mapped list when Steps first loads.
    /// </summary>
    private ICalibrationStepVector _calibrationStepVector;

    private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
      _calibrationStepChangedListenerBridgeContainer;

    public CameraCalibrationReset(ProxySensor proxySensor, ICameraCalibrationResetProxy proxy)
    {
      _proxy = proxy;
      _stepMapper = new StepMapper(proxySensor);
      // The same proxySensor feeds both the step mapper and the listener container, and the
      // proxy's add and remove methods go to the container as delegates.
      _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
        proxySensor, _proxy.addCalibrationStepChangedListener, _proxy.removeCalibrationStepChangedListener);
    }

    public sealed override IEnumerable<ICalibrationStep> Steps
    {
      get
      {
        // The proxy is queried only on the first read, so later reads do not see any change to the
        // proxy's steps.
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
        // Runs after Add on every subscription, so whatever listener the container returns at that
        // point gets this instance's mapper each time.
        _calibrationStepChangedListenerBridgeContainer.GetListener()
          .SetStepMapper(_stepMapper);
      }
      remove { _calibrationStepChangedListenerBridgeContainer.Remove(value); }
    }

    public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
    {
      // As an iterator, this does not query the proxy until enumeration starts, and it queries it
      // again on each new enumeration.
      var supported = _proxy.listSupportedCalibrationParameterTypes();
      foreach (var n in supported)
        yield return CalibrationParameterMap.Map.MapValueToKey(n);
    }

    public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
    {
      // Only IgnoreWarning can be created; any other type throws, even one that
      // ListSupportedParameterTypes reported.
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
      // The parameters are ignored, so this returns exactly what the one-argument overload returns
      // for the same type.
      return GetCalibrationRequirement(type);
    }

    public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
    {
      // The whole parameter sequence is converted by the map before the proxy call starts.
      _proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
    }

    public override void EndRunCalibration(IAsyncResult asyncResult)
    {
      // No state about pending runs is kept here; ending the run is left entirely to
      // AsyncHelper.EndMethod.
      AsyncHelper.EndMethod(asyncResult);
    }
  }
}
