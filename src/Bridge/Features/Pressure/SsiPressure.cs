/*
 * Reads the pressure value from a connected total station through its pressure proxy. The
 * constructor and GetPressure both require the sensor to be Connected and throw
 * NotConnectedException otherwise, and each call asks the proxy again.
 */
#region Namespaces

using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Pressure
{
  /// <summary>
  /// Provides an interface to access pressure state data.
  /// </summary>
  /// <seealso cref="ISsiPressure"/>
  internal class SsiPressure : SsiPressureBase
  {
    #region ISsiPressure

    /// <seealso cref="ISsiPressure.GetPressure"/>
    public override double GetPressure()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      return _interfaceProxy.getPressure();
    }
    #endregion

    #region Constructors

    public SsiPressure(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      // The pressure-specific proxy is derived from the generic interface proxy once here and
      // reused by every GetPressure call.
      _interfaceProxy = ISsiPressureProxy.getSsiPressure(interfaceProxy);
    }
    #endregion

    #region Private

    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiPressureProxy _interfaceProxy;
    #endregion
  }
}
