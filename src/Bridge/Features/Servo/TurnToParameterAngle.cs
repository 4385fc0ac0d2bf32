/*
 * Wraps an angle turn-to parameter proxy, converting between SphericalAngles and
 * SphericalAnglesProxy in both directions. The base class is constructed with fixed values and the
 * constructor only stores the proxy, so Angles reflects the proxy only after UpdateFromProxy or an
 * assignment.
 */
using System;

using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToParameterAngle : DriverCommon.Interfaces.Servo.TurnToParameterAngle,
        IProxyObjectHolder<ITurnToParameterProxy>
    {
        public TurnToParameterAngle(ITurnToParameterProxy proxyObject)
            : base(0.0, Math.PI, Math.PI, 2 * Math.PI)
        {
            ProxyObject = proxyObject;
        }

        /// <summary>
        /// Converts the stored proxy on every access rather than caching the angle-specific proxy.
        /// </summary>
        private ITurnToParameterAngleProxy AsTurnToParameterAngleProxy
        {
            get { return ITurnToParameterProxy.getTurnToParameterAngle(ProxyObject); }
        }

        public override SphericalAngles Angles
        {
            get { return base.Angles; }
            set
            {
                base.Angles = value;
                // After the local value is set, its horizontal and vertical angles are copied into
                // a new proxy value and sent to the proxy.
                AsTurnToParameterAngleProxy.setAngles(new SphericalAnglesProxy(value.HorizontalAngle,
                    value.VerticalAngle));
            }
        }

        public ITurnToParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            var sphericalAnglesProxy = AsTurnToParameterAngleProxy.getAngles();
            // Builds a new SphericalAngles and assigns it to the base property, so the value is
            // not written back to the proxy.
            base.Angles = new SphericalAngles(sphericalAnglesProxy.getHorizontalAngle(),
                sphericalAnglesProxy.getVerticalAngle());
        }
    }
}
