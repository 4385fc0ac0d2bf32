/*
 * Wraps a vertical-angle turn-to parameter proxy; VerticalAngle assignments are stored in the base
 * class and forwarded to the proxy. The base class is built with fixed values and the constructor
 * does not read the proxy, so the local angle matches the proxy only after UpdateFromProxy or an
 * assignment.
 */
using System;

using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo
{
    internal class TurnToParameterVerticalAngle : DriverCommon.Interfaces.Servo.TurnToParameterVerticalAngle,
        IProxyObjectHolder<ITurnToParameterProxy>
    {
        public TurnToParameterVerticalAngle(ITurnToParameterProxy proxyObject)
            : base(0.0, Math.PI, Math.PI, 2 * Math.PI)
        {
            ProxyObject = proxyObject;
        }

        public override double VerticalAngle
        {
            get { return base.VerticalAngle; }
            set
            {
                base.VerticalAngle = value;
                ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).setVerticalAngle(value);
            }
        }

        public ITurnToParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Bypasses the overriding setter, so nothing is written back to the proxy.
            base.VerticalAngle = ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).getVerticalAngle();
        }
    }
}
