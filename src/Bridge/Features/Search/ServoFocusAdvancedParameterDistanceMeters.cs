/*
 * Ties a servo-focus distance in meters to an advanced servo-focus parameter proxy. The
 * constructor reads the starting distance from the proxy. The DistanceMeters setter stores a new
 * value in the base and then writes it to the proxy, while UpdateFromProxy refreshes the base
 * value from the proxy without writing back.
 */
#region Namespaces

using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;


#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
  /// <summary>
  /// Implements a distance value that is handled as an enumerable sequence of measurements. 
  /// </summary>
  internal class ServoFocusAdvancedParameterDistanceMeters : ServoFocusDistanceMeters, IProxyObjectHolder<IServoFocusAdvancedParameterProxy>
  {
    #region Private

    /// <summary>
    /// Gets the distance-specific view of the generic parameter proxy through its static accessor;
    /// it is called afresh on each read and write.
    /// </summary>
    private static IServoFocusAdvancedParameterDistanceMetersProxy AsServoFocusAdvancedParameterDistanceMetersProxy(IServoFocusAdvancedParameterProxy proxyObject)
    {
      return IServoFocusAdvancedParameterProxy.getServoFocusAdvancedParameterDistanceMeters(proxyObject);
    }

    #endregion

    #region ServoFocusDistanceMeters

    /// <seealso cref="ServoFocusDistanceMeters.DistanceMeters"/>
    public override double DistanceMeters
    {
      get
      {
        return base.DistanceMeters;
      }
      set
      {
        base.DistanceMeters = value;
        AsServoFocusAdvancedParameterDistanceMetersProxy(ProxyObject).setDistanceMeters(value);
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy the measurements refer to.</param>
    public ServoFocusAdvancedParameterDistanceMeters(IServoFocusAdvancedParameterProxy proxyObject)
      : base(AsServoFocusAdvancedParameterDistanceMetersProxy(proxyObject).getDistanceMeters())
    {
      ProxyObject = proxyObject;
    }
    #endregion

    #region IProxyObjectHolder

    public IServoFocusAdvancedParameterProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
      // Uses base.DistanceMeters so the overriding setter, which would push the same value back to
      // the proxy, is not invoked.
      base.DistanceMeters = AsServoFocusAdvancedParameterDistanceMetersProxy(ProxyObject).getDistanceMeters();
    }
    #endregion
  }
}
