/*
 * Sets and reads the reticle brightness of a connected total station through its reticle proxy.
 * Both calls run under one private lock, so a set and a get on the same instance never reach the
 * proxy at the same time. Both also require the sensor to be Connected.
 */
#region Namespaces

using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Reticle
{
  internal class SsiReticle : SsiReticleBase
  {
    #region ISsiReticle

    /// <seealso cref="ISsiReticle.SetReticleBrightness"/>
    public override void SetReticleBrightness(int level)
    {
      lock (_synchronizationObject)
      {
        // The range checks come before the connection check, so an out-of-range level throws
        // ArgumentOutOfRangeException even when the sensor is disconnected. Levels 0 and 100 are
        // accepted; -1 and 101 are rejected.
        if (0 > level)
        {
          throw new ArgumentOutOfRangeException(nameof(level), "Level must not be negative.");
        }
        if (100 < level)
        {
          throw new ArgumentOutOfRangeException(nameof(level), "Level must not be greater than 100.");
        }
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
        {
          throw new NotConnectedException();
        }
        _interfaceProxy.setReticleBrightness(level);
      }
    }

    /// <seealso cref="ISsiReticle.GetReticleBrightness"/>
    public override int GetReticleBrightness()
    {
      lock (_synchronizationObject)
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
        {
          throw new NotConnectedException();
        }
        return _interfaceProxy.getReticleBrightness();
      }
    }
      #endregion

    #region Constructors

    /// <summary>
    /// Constructs the Ssi Reticle object
    /// </summary>
    /// <param name="proxySensor">The driver object this instance was created by.</param>
    /// <param name="interfaceProxy">The proxy for this instance.</param>
    public SsiReticle(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      _interfaceProxy = ISsiReticleProxy.getSsiReticle(interfaceProxy);
    }
    #endregion

    #region Private

    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiReticleProxy _interfaceProxy;
    /// <summary>
    /// One lock object per instance; it orders only the calls made through this object, not calls
    /// made through other instances.
    /// </summary>
    private readonly object _synchronizationObject = new Object();
    #endregion
  }
}
