/*
 * Exposes a text display element whose start point and text are read from and written to the proxy
 * on every access, with no value kept in this object.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    class DisplayElementText : DisplayElement, IDisplayElementText
    {
        public DisplayElementText(IDisplayElementProxy proxyObject)
          : base(proxyObject, DisplayElementType.Text)
        {
        }

        public Point Start
        {
            get
            {
                var proxyPoint = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();
                return new Point(proxyPoint.X, proxyPoint.Y);
            }

            // The current proxy point is fetched, given the new coordinates and passed back with
            // setStartPoint, so the change reaches the element through the proxy's setter.
            set
            {
                var proxyPoint = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();
                proxyPoint.X = value.X;
                proxyPoint.Y = value.Y;
                IDisplayElementProxy.getDisplayElementText(ProxyObject).setStartPoint(proxyPoint);
            }
        }

        public string Text
        {
            get
            {
                return IDisplayElementProxy.getDisplayElementText(ProxyObject).getText();
            }

            set
            {
                IDisplayElementProxy.getDisplayElementText(ProxyObject).setText(value);
            }
        }
    }
}
