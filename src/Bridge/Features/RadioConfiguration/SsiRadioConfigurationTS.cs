/*
 * Manages a total station's radio configuration through a radio configuration proxy. RadioModeMap
 * translates between the driver-common RadioMode values and the proxy's RadioModeProxy values in
 * both directions, so modes that are listed, created or read back cross that boundary in either
 * form. The configurations this class hands out are RadioConfiguration wrappers around proxy
 * objects, and SetRadioConfiguration accepts only objects that carry such a proxy. Every public
 * member, and the constructor, first requires the sensor to be Connected and throws
 * NotConnectedException otherwise.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.RadioConfiguration
{
  /// <summary>
  /// Provides an interface to manage radio configuration. 
  /// </summary>
  /// <seealso cref="ISsiRadioConfigurationTS"/>
  internal class SsiRadioConfigurationTS : SsiRadioConfigurationTSBase
  {
    #region Nested types

    /// <summary>
    /// Two-way table with two entries, Single to RM_Single and Base to RM_Base; it holds no entry
    /// for any other mode.
    /// </summary>
    private class RadioModeMap : DriverCommon.MappingTable<RadioModeMap, RadioMode, RadioModeProxy>
    {
      protected override void Fill()
      {
        Add(RadioMode.Single, RadioModeProxy.RM_Single);
        Add(RadioMode.Base, RadioModeProxy.RM_Base);
      }
    }
    #endregion

    #region ISsiRadioConfigurationTS

    /// <seealso cref="ISsiRadioConfigurationTS.ListSupportedRadioModes"/>
    public override IEnumerable<RadioMode> ListSupportedRadioModes()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      // The connection check and the proxy call run now, but Select is lazy, so each proxy mode is
      // mapped only when the caller enumerates the result.
      return _interfaceProxy.listSupportedRadioModes().Select((supportedRadioMode) => RadioModeMap.Map.MapValueToKey(supportedRadioMode));
    }

    /// <seealso cref="ISsiRadioConfigurationTS.CreateRadioConfiguration"/>
    public override IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      // The requested mode is mapped to its proxy value for creation, and the original mode is
      // passed to the wrapper. The wrapper takes its ranges and current values from the newly
      // created proxy.
      return new RadioConfiguration(_interfaceProxy.createRadioConfiguration(RadioModeMap.Map.MapKeyToValue(mode)),
                                    mode);
    }

    /// <seealso cref="ISsiRadioConfigurationTS.GetRadioConfiguration"/>
    public override IRadioConfigurationTS GetRadioConfiguration()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      var proxyRadioConfiguration = _interfaceProxy.getRadioConfiguration();
      // The mode is read from the device's current configuration and mapped back, so the wrapper
      // reports the mode the device holds.
      return new RadioConfiguration(proxyRadioConfiguration, RadioModeMap.Map.MapValueToKey(proxyRadioConfiguration.GetRadioMode()));
    }

    /// <seealso cref="ISsiRadioConfigurationTS.SetRadioConfiguration"/>
    public override void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      if (null == radioConfiguration)
      {
        throw new ArgumentNullException();
      }
      // Only objects that hold a radio configuration proxy, such as RadioConfiguration, can be
      // forwarded; any other implementation of the interface is rejected with ArgumentException.
      var proxyRadioConfiguration = radioConfiguration as IProxyObjectHolder<IRadioConfigurationTSProxy>;
      if (null == proxyRadioConfiguration)
      {
        throw new ArgumentException("Unknown Radio Configuration", nameof(radioConfiguration));
      }
      _radioConfiguration = radioConfiguration;
      _interfaceProxy.setRadioConfiguration(proxyRadioConfiguration.ProxyObject);
    }

    #endregion

    #region Constructors

    public SsiRadioConfigurationTS(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      _interfaceProxy = ISsiRadioConfigurationTSProxy.getSsiRadioConfiguration(interfaceProxy);
    }

    #endregion

    #region Private

    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiRadioConfigurationTSProxy _interfaceProxy;
    private IRadioConfigurationTS _radioConfiguration;
    #endregion

  }
}
