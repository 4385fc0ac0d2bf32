using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
    /// <summary>
    /// Line-of-sight search parameter with no values of its own. It only carries the native object
    /// so SetParameter-style calls can pass it through.
    /// </summary>
    class SearchParameterLineOfSight : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterLineOfSight, IProxyObjectHolder<ISearchParameterProxy>
    {
        public SearchParameterLineOfSight(ISearchParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        private static ISearchParameterLineOfSightProxy AsSearchParameterLineOfSightProxy(ISearchParameterProxy proxy)
        {
            return ISearchParameterProxy.getSearchParameterLineOfSight(proxy);
        }

        #region IProxyObjectHolder implementation

        public ISearchParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Has nothing to copy, because this parameter exposes no values.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #endregion
    }
}
