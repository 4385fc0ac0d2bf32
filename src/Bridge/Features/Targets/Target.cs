/*
 * Target wraps a target proxy and keeps the TargetType it was mapped to; exposing ProxyObject
 * through IProxyObjectHolder lets the targets bridge hand that same proxy back when a target is
 * set.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
  internal class Target : ITarget, IProxyObjectHolder<ITargetProxy>
  {
    protected Target(ITargetProxy proxyObject, TargetType targetType)
    {
      this.TargetType = targetType;
      this.ProxyObject = proxyObject;
    }

    public TargetType TargetType { get; private set; }

    public ITargetProxy ProxyObject { get; private set; }

    public void UpdateFromProxy()
    {
    }
  }
}
