/*
 * Mirrors a measurement parameter's horizontal and vertical angles between the driver-common angle
 * type and the underlying proxy object. The constructor and UpdateFromProxy read the angle pair
 * from the proxy into the base property. The Angles setter stores the value locally and then
 * pushes it to the proxy, so both sides hold the same angles.
 */
#region Namespaces

using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement
{
  /// <summary>
  /// Implements a measurement parameter of angle type.
  /// </summary>
  internal class MeasurementParameterAngle : DriverCommon.Interfaces.TotalStation.Observations.MeasurementParameterAngle, IProxyObjectHolder<IMeasurementParameterProxy>
  {
    #region Private

    /// <summary>
    /// Gets the angle-specific form of the generic parameter proxy through the proxy's static
    /// accessor; it is called again on every read and write instead of being kept in a field.
    /// </summary>
    private static IMeasurementParameterAngleProxy AsMeasurementParameterAngle(IMeasurementParameterProxy proxyObject)
    {
      return IMeasurementParameterProxy.getMeasurementParameterAngle(proxyObject);
    }

    #endregion

    #region MeasurementParameterAngle

    /// <seealso cref="MeasurementParameterAngle.Angles"/>
    public override SphericalAngles Angles
    {
      get
      {
        return base.Angles;
      }
      set
      {
        // The local copy is set first, so if the base setter throws, nothing is sent to the proxy.
        base.Angles = value;
        AsMeasurementParameterAngle(ProxyObject).setAngles(new SphericalAnglesProxy(value.HorizontalAngle, value.VerticalAngle));
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy the angles refer to.</param>
    public MeasurementParameterAngle(IMeasurementParameterProxy proxyObject)
      : base(new SphericalAngles(AsMeasurementParameterAngle(proxyObject).getAngles().getHorizontalAngle(), 
                                        AsMeasurementParameterAngle(proxyObject).getAngles().getVerticalAngle()))
    {
      ProxyObject = proxyObject;
    }
    #endregion

    #region IProxyObjectHolder

    public IMeasurementParameterProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
      // Assigns base.Angles directly so the overridden setter is bypassed and the refreshed value
      // is not written back to the proxy.
      base.Angles = new SphericalAngles(AsMeasurementParameterAngle(ProxyObject).getAngles().getHorizontalAngle(),
                                        AsMeasurementParameterAngle(ProxyObject).getAngles().getVerticalAngle());
    }
    #endregion
  }
}
