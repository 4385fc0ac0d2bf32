/*
 * Ties a servo-focus position step and its allowed range to an advanced servo-focus parameter
 * proxy. The constructor reads the current, minimum and maximum step from the proxy into the base
 * class. The PositionSteps setter updates the base and then writes to the proxy. UpdateFromProxy
 * pulls only the current step back, leaving the minimum and maximum as they were read at
 * construction.
 */
#region Namespaces

using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;


#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
  /// <summary>
  /// Implements a position step value that is handled as an enumerable sequence of measurements. 
  /// </summary>
  internal class ServoFocusAdvancedParameterPositionStep : ServoFocusPositionSteps, IProxyObjectHolder<IServoFocusAdvancedParameterProxy>
  {
    #region Private

    private static IServoFocusAdvancedParameterPositionStepProxy AsServoFocusAdvancedParameterPositionStepProxy(IServoFocusAdvancedParameterProxy proxyObject)
    {
      return IServoFocusAdvancedParameterProxy.getServoFocusAdvancedParameterPositionStep(proxyObject);
    }

    #endregion

    #region ServoFocusPositionSteps

    /// <seealso cref="ServoFocusPositionSteps.PositionSteps"/>
    public override int PositionSteps
    {
      get
      {
        return base.PositionSteps;
      }
      set
      {
        base.PositionSteps = value;
        // Sends the value read back through the PositionSteps getter after the base assignment, so
        // the proxy receives whatever the base now holds rather than the raw argument.
        AsServoFocusAdvancedParameterPositionStepProxy(ProxyObject).setPositionStep(PositionSteps);
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy the measurements refer to.</param>
    public ServoFocusAdvancedParameterPositionStep(IServoFocusAdvancedParameterProxy proxyObject)
      : base(AsServoFocusAdvancedParameterPositionStepProxy(proxyObject).getPositionStep(),
             AsServoFocusAdvancedParameterPositionStepProxy(proxyObject).getMinimumPositionStep(),
             AsServoFocusAdvancedParameterPositionStepProxy(proxyObject).getMaximumPositionStep())
    {
      ProxyObject = proxyObject;
    }
    #endregion

    #region IProxyObjectHolder

    public IServoFocusAdvancedParameterProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
      // Writes the base property directly, which keeps the refresh from sending the value back to
      // the proxy.
      base.PositionSteps = AsServoFocusAdvancedParameterPositionStepProxy(ProxyObject).getPositionStep();
    }
    #endregion
  }
}
