/*
 * Wraps a device-side button listener proxy so it can be used as a managed IButtonListener. Each
 * button event is translated from ButtonType to ButtonTypeProxy through ButtonTypeMap and
 * forwarded to the proxy. SsiDisplayBeta creates one for the device's default listener, and when
 * that listener is set again it passes its ProxyObject straight back to the device.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Class <see cref="DefaultButtonListener"/> provide the proxy type <see cref="IButtonListenerProxy"/>
    /// and implements the interface <see cref="IButtonListener"/>.
    /// </summary>
    class DefaultButtonListener : IButtonListener, IProxyObjectHolder<IButtonListenerProxy>
    {
        public DefaultButtonListener(IButtonListenerProxy proxyObject)
        {
            this.ProxyObject = proxyObject;
        }

        public void OnButtonDown(ButtonType type)
        {
            ProxyObject.onButtonDown(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonLongPressed(ButtonType type)
        {
            ProxyObject.onButtonLongPressed(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonUp(ButtonType type)
        {
            ProxyObject.onButtonUp(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public IButtonListenerProxy ProxyObject { get; }

        public void UpdateFromProxy()
        {
        }
    }
}
