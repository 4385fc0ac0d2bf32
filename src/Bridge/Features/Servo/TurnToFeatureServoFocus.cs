/*
 * Wraps a servo-focus turn-to feature proxy, keeping the slope distance in the base class and
 * sending each new value to the proxy; the constructor stores the proxy and then reads the current
 * distance from it.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToFeatureServoFocus : DriverCommon.Interfaces.Servo.TurnToFeatureServoFocus,
        IProxyObjectHolder<ITurnToFeatureProxy>
    {
        public TurnToFeatureServoFocus(ITurnToFeatureProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override double SlopeDistance
        {
            get { return base.SlopeDistance; }
            set
            {
                base.SlopeDistance = value;
                ITurnToFeatureProxy.getTurnToFeatureServoFocus(ProxyObject).setSlopeDistance(value);
            }
        }

        public ITurnToFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Writes the base property directly, so the value read from the proxy is not sent back
            // to it.
            base.SlopeDistance = ITurnToFeatureProxy.getTurnToFeatureServoFocus(ProxyObject).getSlopeDistance();
        }
    }
}
