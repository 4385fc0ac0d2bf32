/*
 * Wraps a single-speed turn-to feature proxy: the base class receives the proxy's maximum speed,
 * and each Speed assignment is stored locally and then forwarded to the proxy. The constructor
 * does not call UpdateFromProxy, so Speed holds the base-class value until that method is called.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToFeatureSpeed : DriverCommon.Interfaces.Servo.TurnToFeatureSpeed,
        IProxyObjectHolder<ITurnToFeatureProxy>
    {
        public TurnToFeatureSpeed(ITurnToFeatureProxy proxyObject)
            : base(AsTurnToFeatureSpeedProxy(proxyObject).getMaximumSpeed())
        {
            ProxyObject = proxyObject;
        }

        /// <summary>
        /// Static because the base-constructor argument needs it before the instance exists.
        /// </summary>
        private static ITurnToFeatureSpeedProxy AsTurnToFeatureSpeedProxy(ITurnToFeatureProxy proxyObject)
        {
            return ITurnToFeatureProxy.getTurnToFeatureSpeed(proxyObject);
        }

        public override double Speed
        {
            get { return base.Speed; }
            set
            {
                base.Speed = value;
                AsTurnToFeatureSpeedProxy(ProxyObject).setSpeed(value);
            }
        }

        public ITurnToFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Reads the proxy's speed into the base property without going through the forwarding
            // setter.
            base.Speed = AsTurnToFeatureSpeedProxy(ProxyObject).getSpeed();
        }
    }
}
