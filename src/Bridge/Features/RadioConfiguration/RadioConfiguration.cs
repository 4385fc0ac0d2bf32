/*
 * Wraps a radio configuration proxy as the driver-common radio configuration type. The constructor
 * copies the mode, the channel and network-id ranges, and the current channel and network id from
 * the proxy into the base class. The Channel and NetworkId setters write each change to the base
 * and then to the proxy, so SsiRadioConfigurationTS.SetRadioConfiguration can hand ProxyObject
 * straight to the device.
 */
#region Namespaces

using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.RadioConfiguration
{
  /// <summary>  
  /// Implements radio configuration
  /// </summary>
  internal class RadioConfiguration : DriverCommon.Interfaces.TotalStation.RadioConfigurationTS.RadioConfiguration, IProxyObjectHolder<IRadioConfigurationTSProxy>
  {
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="proxyObject">Proxy object</param>
    /// <param name="mode">Radio mode for this configuration.</param>
    public RadioConfiguration(IRadioConfigurationTSProxy proxyObject, RadioMode mode)
      : base(mode, proxyObject.GetChannelMin(), proxyObject.GetChannelMax(), proxyObject.GetNetworkIdMin(), proxyObject.GetNetworkIdMax(), proxyObject.GetChannel(),
             proxyObject.GetNetworkId())
    {
      ProxyObject = proxyObject;
    }
    #endregion

    #region IRadioConfiguration

    /// <seealso cref="DriverCommon.Interfaces.TotalStation.RadioConfigurationTS.RadioConfiguration.Channel"/>
    public override int Channel
    {
      get
      {
        return base.Channel;
      }
      set
      {
        // Base is set before the proxy, so if the base setter throws, the proxy keeps its old
        // channel.
        base.Channel = value;
        ProxyObject.SetChannel(value);
      }
    }
      
    /// <seealso cref="DriverCommon.Interfaces.TotalStation.RadioConfigurationTS.RadioConfiguration.NetworkId"/>
    public override int NetworkId
    {
      get
      {
        return base.NetworkId;
      }
      set
      {
        base.NetworkId = value;
        ProxyObject.SetNetworkId(value);
      }
    }
      #endregion

    #region IProxyObjectHolder

    /// <summary>
    /// Exposes the wrapped proxy so SetRadioConfiguration can recognise this type and pass the
    /// proxy on; the private setter leaves the constructor as the only place that assigns it.
    /// </summary>
    public IRadioConfigurationTSProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
      // There are no settings to be updated from the proxy.
    }
    #endregion
  }
}
