/*
 * Base for managed display elements, each of which wraps one device-side display element proxy.
 * Subclasses fix the element type, and UpdateDisplay in SsiDisplayBeta relies on ProxyObject to
 * send elements to the device.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Class <see cref="DisplayElement"/> provides the proxy type <see cref="IDisplayElementProxy"/> and 
    /// is superclass of <see cref="DisplayElementText"/> and <see cref="DisplayElementBitmap"/>.
    /// </summary>
    class DisplayElement : IDisplayElement, IProxyObjectHolder<IDisplayElementProxy>
    {
        protected internal DisplayElement(IDisplayElementProxy proxyObject, DisplayElementType displayType)
        {
            this.ProxyObject = proxyObject;
            this.Type = displayType;
            var proxyBounds = proxyObject.getBounds();
            // Bounds are read from the proxy once, here, and UpdateFromProxy does not read them
            // again.
            this.Bounds = new Rectangle(proxyBounds.X, proxyBounds.Y, proxyBounds.Width, proxyBounds.Height);
        }

        public Rectangle Bounds { get; private set; }

        public DisplayElementType Type { get; private set; }

        public IDisplayElementProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }
    }
}
