/*
 * Wraps a horizontal-angle turn-to parameter proxy: the constructor stores the proxy and loads its
 * current angle, and each assignment to HorizontalAngle updates the local value first and then the
 * proxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToParameterHorizontalAngle : DriverCommon.Interfaces.Servo.TurnToParameterHorizontalAngle,
        IProxyObjectHolder<ITurnToParameterProxy>
    {
        public TurnToParameterHorizontalAngle(ITurnToParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override double HorizontalAngle
        {
            get { return base.HorizontalAngle; }
            set
            {
                base.HorizontalAngle = value;
                ITurnToParameterProxy.getTurnToParameterHorizontalAngle(ProxyObject).setHorizontalAngle(value);
            }
        }

        public ITurnToParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Assigns base.HorizontalAngle directly, so refreshing from the proxy does not call
            // the proxy setter.
            base.HorizontalAngle =
                ITurnToParameterProxy.getTurnToParameterHorizontalAngle(ProxyObject).getHorizontalAngle();
        }
    }
}
