/*
 * Wraps a search parameter for a single horizontal angle bounded by a minimum and a maximum. The
 * limits come from the proxy once, at construction. The angle itself is loaded through
 * UpdateFromProxy and written back to the proxy on every set.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
    class SearchParameterHorizontalAngle : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterHorizontalAngle, IProxyObjectHolder<ISearchParameterProxy>
    {
        public SearchParameterHorizontalAngle(ISearchParameterProxy proxyObject) : base(
             AsSearchParameterHorizontalAngleProxy(proxyObject).getHorizontalAngleMinimum(),
             AsSearchParameterHorizontalAngleProxy(proxyObject).getHorizontalAngleMaximum())
        {
            // ProxyObject must be assigned before UpdateFromProxy, because that method reads it to
            // load the current angle.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        private static ISearchParameterHorizontalAngleProxy AsSearchParameterHorizontalAngleProxy(ISearchParameterProxy proxy)
        {
            return ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy);
        }

        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                var proxy = AsSearchParameterHorizontalAngleProxy(ProxyObject);
                proxy.setHorizontalAngle(value);
            }
        }

        #region IProxyObjectHolder implementation

        public ISearchParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            var proxy = AsSearchParameterHorizontalAngleProxy(ProxyObject);
            // Writing base.HorizontalAngle skips the overridden setter, so a refresh never writes
            // to the proxy.
            base.HorizontalAngle = proxy.getHorizontalAngle();
        }

        #endregion
    }
}
