/*
 * Keeps a local copy of a search range, given by absolute horizontal start and stop angles and a
 * vertical angle, in step with a search parameter proxy. The constructor seeds the base values
 * from the proxy. Each property setter stores the value locally and then writes it to the proxy.
 * UpdateFromProxy pulls all three values back from the proxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
    class SearchParameterAbsoluteAngles : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterAbsoluteAngles, IProxyObjectHolder<ISearchParameterProxy>
    {
        /// <summary>
        /// The base initializer cannot use ProxyObject, because it is assigned only in the
        /// constructor body, so the static cast helper is applied to the argument once for each
        /// angle.
        /// </summary>
        public SearchParameterAbsoluteAngles(ISearchParameterProxy proxyObject) : base(AsSearchParameterAbsoluteAnglesProxy(proxyObject).getHorizontalStartAngle(),
            AsSearchParameterAbsoluteAnglesProxy(proxyObject).getHorizontalStopAngle(), AsSearchParameterAbsoluteAnglesProxy(proxyObject).getVerticalAngle())
        {
            ProxyObject = proxyObject;
        }

        public override double HorizontalStartAngle
        {
            get
            {
                return base.HorizontalStartAngle;
            }
            set
            {
                // The local value is stored first, so if the base setter throws, the proxy is left
                // unchanged.
                base.HorizontalStartAngle = value;
                var proxy = AsSearchParameterAbsoluteAnglesProxy(ProxyObject);
                proxy.setHorizontalStartAngle(value);
            }
        }

        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                var proxy = AsSearchParameterAbsoluteAnglesProxy(ProxyObject);
                proxy.setVerticalAngle(value);
            }
        }

        public override double HorizontalStopAngle
        {
            get
            {
                return base.HorizontalStopAngle;
            }
            set
            {
                base.HorizontalStopAngle = value;
                var proxy = AsSearchParameterAbsoluteAnglesProxy(ProxyObject);
                proxy.setHorizontalStopAngle(value);
            }
        }

        /// <summary>
        /// Static so that it can run inside the base constructor call; the typed proxy is not
        /// cached, and every access converts again.
        /// </summary>
        private static ISearchParameterAbsoluteAnglesProxy AsSearchParameterAbsoluteAnglesProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxyObject);
        } 

        #region IProxyObjectHolder implementation

        public ISearchParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            var proxy = AsSearchParameterAbsoluteAnglesProxy(ProxyObject);
            // Assigning through base rather than the overridden properties keeps these reads from
            // being written straight back to the proxy.
            base.HorizontalStartAngle = proxy.getHorizontalStartAngle();
            base.HorizontalStopAngle = proxy.getHorizontalStopAngle();
            base.VerticalAngle = proxy.getVerticalAngle();       
        }

        #endregion
    }
}
