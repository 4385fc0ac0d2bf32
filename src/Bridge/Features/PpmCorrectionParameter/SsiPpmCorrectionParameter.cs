/*
 * Exposes the carrier wave length and refractive index that a connected total station reports for
 * PPM distance correction. Construction and each property read first check the sensor's connection
 * state and throw NotConnectedException unless it is Connected. The values are fetched from the
 * proxy on every access rather than kept.
 */
#region Namespaces

using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.PpmCorrectionParameter
{
  /// <summary>
  /// Provides an interface to calculate a PPM (parts per million) correction factor for distance measurements.
  /// </summary>
  /// <seealso cref="ISsiPpmCorrectionParameter"/>
  internal class SsiPpmCorrectionParameter : SsiPpmCorrectionParameterBase
  { 
    #region ISsiPpmCorrectionParameter

    #region Properties
    /// <seealso cref="ISsiPpmCorrectionParameter.CarrierWaveLength"/>
    public override double CarrierWaveLength
    {
      get
      {
        // Checked on each read as well as in the constructor, because the sensor's state can
        // change after this object is created.
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
        {
          throw new NotConnectedException();
        }
        return _interfaceProxy.getCarrierWaveLength();
      }
    }

    /// <seealso cref="ISsiPpmCorrectionParameter.RefractiveIndex"/>
    public override double RefractiveIndex
    {
      get
      {
        if (_proxySensor.ConnectionState != ConnectionState.Connected)
        {
          throw new NotConnectedException();
        }
        return _interfaceProxy.getRefractiveIndex();
      }
    }
    #endregion

    #endregion

    #region Constructors

    /// <summary>
    /// Checks the connection before deriving the PPM-specific proxy from the generic interface
    /// proxy, so no instance is created for a sensor that is disconnected at that moment.
    /// </summary>
    public SsiPpmCorrectionParameter(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      _interfaceProxy = ISsiPpmCorrectionParameterProxy.getSsiPpmCorrectionParameter(interfaceProxy);
    }
    #endregion

    #region Private

    /// <summary>
    /// Kept only for its connection state, which every member checks before touching the proxy.
    /// </summary>
    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiPpmCorrectionParameterProxy _interfaceProxy;

    #endregion
  }
}
