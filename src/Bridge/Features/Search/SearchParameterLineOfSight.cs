/*
 * Mirrors a single line-of-sight search value between the base object and a proxy. The constructor
 * reads the initial value, setting LineOfSight forwards it to the proxy, and UpdateFromProxy
 * reloads it.
 */
#region Namespaces

using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;


#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
  /// <summary>
  /// Implements a search parameter.
  /// </summary>
  internal class SearchParameterLineOfSight : SearchParameterLineOfSightBase, IProxyObjectHolder<ISearchParameterProxy>
  {
    #region Private

    /// <summary>
    /// Static because the constructor calls it in its base initializer, before ProxyObject has been
    /// assigned.
    /// </summary>
    private static ISearchParameterLineOfSightProxy AsSearchParameterLineOfSight(ISearchParameterProxy proxyObject) 
    {
      return ISearchParameterProxy.getSearchParameterLineOfSight(proxyObject);
    }
    #endregion

    #region SearchParameterLineOfSightBase

    /// <seealso cref="SearchParameterLineOfSightBase.LineOfSight"/>
    public override double LineOfSight
    {
      get
      {
        return base.LineOfSight;
      }
      set
      {
        // The value is cached locally before the proxy call, so a throwing base setter stops it
        // from reaching the proxy.
        base.LineOfSight = value;
        AsSearchParameterLineOfSight(ProxyObject).setLineOfSight(value);
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy object this instance refers to.</param>
    public SearchParameterLineOfSight(ISearchParameterProxy proxyObject)
      : base(AsSearchParameterLineOfSight(proxyObject).getLineOfSight())
    {
      ProxyObject = proxyObject;
    }
    #endregion

    #region IProxyObjectHolder

    public ISearchParameterProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
      // Goes through base so that the reloaded value is not sent back to the proxy by the
      // overridden setter.
      base.LineOfSight = AsSearchParameterLineOfSight(ProxyObject).getLineOfSight();
    }
    #endregion
  }
}
