/*
 * Wraps a dual-speed turn-to feature proxy so that each speed property keeps a local copy in the
 * base class and also writes through to the proxy. The constructor passes the proxy's maximum
 * speed to the base class, then stores the proxy and loads the current horizontal and vertical
 * speeds from it.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToFeatureDualSpeed : DriverCommon.Interfaces.Servo.TurnToFeatureDualSpeed,
        IProxyObjectHolder<ITurnToFeatureProxy>
    {
        public TurnToFeatureDualSpeed(ITurnToFeatureProxy proxyObject)
            : base (AsTurnToFeatureDualSpeedProxy(proxyObject).getMaximumSpeed())
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Static because it is called in the base-constructor argument, before instance members
        /// can be used.
        /// </summary>
        private static ITurnToFeatureDualSpeedProxy AsTurnToFeatureDualSpeedProxy(ITurnToFeatureProxy proxyObject)
        {
            return ITurnToFeatureProxy.getTurnToFeatureDualSpeed(proxyObject);
        }

        public override double HorizontalAngleSpeed
        {
            get { return base.HorizontalAngleSpeed; }
            set
            {
                // The base value is set before the proxy call, so it is already updated even if
                // the proxy call throws.
                base.HorizontalAngleSpeed = value;
                AsTurnToFeatureDualSpeedProxy(ProxyObject).setHorizontalAngleSpeed(value);
            }
        }

        public override double VerticalAngleSpeed
        {
            get { return base.VerticalAngleSpeed; }
            set
            {
                base.VerticalAngleSpeed = value;
                AsTurnToFeatureDualSpeedProxy(ProxyObject).setVerticalAngleSpeed(value);
            }
        }

        public ITurnToFeatureProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Assigns the base properties directly, bypassing the overriding setters, so a refresh
            // never writes the values back to the proxy.
            base.HorizontalAngleSpeed = AsTurnToFeatureDualSpeedProxy(ProxyObject).getHorizontalAngleSpeed();
            base.VerticalAngleSpeed = AsTurnToFeatureDualSpeedProxy(ProxyObject).getVerticalAngleSpeed();
        }
    }
}
