/*
 * Exposes a total station's target features by wrapping a targets proxy obtained from the
 * interface proxy. The constructor and every public operation first require the proxy sensor to
 * report Connected. Target types are translated in both directions between TargetType and
 * TargetTypeProxy through TargetTypeMap. Every ITargetProxy coming back from the proxy, whether
 * from queries, creation or change notifications, is wrapped by MapTarget in the Target subclass
 * that matches its type. TargetChanged subscriptions go through a ListenerBridgeContainer, which
 * registers and unregisters a TargetChangedListener on the proxy; that listener queues the
 * converted events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
  internal class SsiTargets : SsiTargetsBase
  {
    /// <summary>
    /// Its ConnectionState is read before each operation, so a dropped connection surfaces as
    /// NotConnectedException rather than as a proxy call.
    /// </summary>
    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiTargetsProxy _interfaceProxy;
    /// <summary>
    /// Built with the proxy's add and remove listener methods, so it can register and unregister
    /// TargetChangedListener bridges on the proxy as .NET handlers come and go.
    /// </summary>
    private readonly ListenerBridgeContainer<TargetChangedEventArgs, TargetChangedListener> _targetChangedListenerBridgeContainer;

    public SsiTargets(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;

      // The check runs before getSsiTargets, so a disconnected sensor fails before any targets
      // proxy is requested.
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      this._interfaceProxy = ISsiTargetsProxy.getSsiTargets(interfaceProxy);
      // This must follow the assignment of _interfaceProxy, because the two delegates are bound to
      // that instance's methods.
      this._targetChangedListenerBridgeContainer = new ListenerBridgeContainer<TargetChangedEventArgs, TargetChangedListener>(this._proxySensor, new Action<TargetChangedListener>(this._interfaceProxy.addTargetChangedListener), new Action<TargetChangedListener>(this._interfaceProxy.removeTargetChangedListener));
    }

    /// <summary>
    /// Subscriptions are not stored on this class; the container owns them and the proxy listener
    /// registration.
    /// </summary>
    public override event EventHandler<TargetChangedEventArgs> TargetChanged
    {
      add => this._targetChangedListenerBridgeContainer.Add(value);
      remove => this._targetChangedListenerBridgeContainer.Remove(value);
    }

    public override IEnumerable<TargetType> ListSupportedTargetTypes()
    {
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The proxy list is fetched at call time, but Select is lazy, so each value is mapped to a
      // TargetType only while the caller enumerates the result.
      return this._interfaceProxy.listSupportedTargetTypes().Select(((proxy) => SsiTargets.TargetTypeMap.Map.MapValueToKey(proxy)));
    }

    public override ITarget GetTarget()
    {
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The current target proxy is wrapped in the Target subclass for its type, so callers can
      // later pass it back to SetTarget.
      return SsiTargets.MapTarget(this._interfaceProxy.getCurrentTarget());
    }

    public override void SetTarget(ITarget target)
    {
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The connection check comes first, so a null target on a disconnected sensor raises
      // NotConnectedException, not ArgumentNullException.
      if (target == null)
        throw new ArgumentNullException(nameof (target));
      // The proxy can only accept its own target object, so only targets that hold an
      // ITargetProxy, such as those returned by GetTarget or CreateTarget, are accepted.
      if (!(target is IProxyObjectHolder<ITargetProxy> proxyObjectHolder))
        throw new ArgumentException("Unknown Target subclass", nameof (target));
      this._interfaceProxy.setTarget(proxyObjectHolder.ProxyObject);
    }

    public override ITarget CreateTarget(TargetType targetType)
    {
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The requested TargetType is turned into its proxy value with MapKeyToValue; for example,
      // TargetType.Instrument becomes TT_InstrumentTarget before createTarget is called.
      return SsiTargets.MapTarget(this._interfaceProxy.createTarget(SsiTargets.TargetTypeMap.Map.MapKeyToValue(targetType)));
    }

    /// <summary>
    /// Reads the proxy's own type, maps it back to TargetType and chooses the wrapper class from
    /// it; the mapped value is also stored on the wrapper as its TargetType.
    /// </summary>
    private static ITarget MapTarget(ITargetProxy targetProxy)
    {
      TargetType target = SsiTargets.TargetTypeMap.Map.MapValueToKey(targetProxy.getTargetType());
      switch (target)
      {
        case TargetType.DirectReflex:
          return new DirectReflexTarget(targetProxy, target);
        case TargetType.DirectReflexHighPowerLaser:
          return new DirectReflexHighPowerLaserTarget(targetProxy, target);
        case TargetType.DirectReflexAdvanced:
          return new DirectReflexAdvancedTarget(targetProxy, target);
        case TargetType.Prism:
          return new PrismTarget(targetProxy, target);
        case TargetType.PrismId:
          return new PrismIdTarget(targetProxy, target);
        case TargetType.PrismAdvanced:
          return new PrismAdvancedTarget(targetProxy, target);
        case TargetType.Brimeto360:
          return new Brimeto360Target(targetProxy, target);
        case TargetType.Brimeto360Passive:
          return new Brimeto360PassiveTarget(targetProxy, target);
        case TargetType.BrimetoMultiTrack:
          return new BrimetoMultiTrackTarget(targetProxy, target);
        case TargetType.BrimetoMultiTrackPassive:
          return new BrimetoMultiTrackPassiveTarget(targetProxy, target);
        case TargetType.BrimetoMultiTrackMachineControl:
          return new BrimetoMultiTrackMachineControlTarget(targetProxy, target);
        case TargetType.BrimetoMultiTrackMachineControlSwitchTo:
          return new BrimetoMultiTrackMachineControlSwitchToTarget(targetProxy, target);
        case TargetType.PrismFinelock:
          return new PrismFinelockTarget(targetProxy, target);
        case TargetType.PrismFinelockLongRange:
          return new PrismFinelockLongRangeTarget(targetProxy, target);
        case TargetType.PrismLongRange:
          return new PrismLongRangeTarget(targetProxy, target);
        case TargetType.GreenHighPowerLaser:
          return new GreenHighPowerLaserTarget(targetProxy, target);
        case TargetType.BrimetoActiveTrack360:
          return new BrimetoActiveTrack360Target(targetProxy, target);
        case TargetType.ReflectiveFoilSticker:
          return new ReflectiveFoilStickerTarget(targetProxy, target);
        case TargetType.CateyeSticker:
          return new CateyeStickerTarget(targetProxy, target);
        case TargetType.Prism360Degree:
          return new Prism360DegreeTarget(targetProxy, target);
        case TargetType.Cateye360Degree:
          return new Cateye360DegreeTarget(targetProxy, target);
        case TargetType.TargetTypeImitation:
          return new ImitationTarget(targetProxy, target);
        case TargetType.Instrument:
          return new InstrumentTarget(targetProxy, target);
        case TargetType.LaserPointerAdvanced:
          return new LaserPointerAdvancedTarget(targetProxy, target);
        // Reached for any TargetType value that has no case above, so adding a type to the map
        // also needs a case here.
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// Passed to the proxy as its change listener; its queue and handler properties are assigned
    /// from outside through IListenerBridge.
    /// </summary>
    private class TargetChangedListener : ITargetChangedListenerProxy, IListenerBridge<TargetChangedEventArgs>
    {
      public IEventInvokeQueue<TargetChangedEventArgs> EventInvokeQueue { get; set; }

      public EventHandler<TargetChangedEventArgs> EventHandler { get; set; }

      public override void targetChanged(TargetChangedEventProxy arg0)
      {
        IEventInvokeQueue<TargetChangedEventArgs> eventInvokeQueue = this.EventInvokeQueue;
        // Until a queue has been assigned, incoming notifications are dropped.
        if (eventInvokeQueue == null)
          return;
        // The event is queued rather than raised here, so handlers run when the queue dispatches;
        // the target is wrapped the same way GetTarget wraps it.
        eventInvokeQueue.Enqueue(new TargetChangedEventArgs(SsiTargets.MapTarget(arg0.getTarget())));
      }
    }

    /// <summary>
    /// Pairs each TargetType with one TargetTypeProxy and is read in both directions through Map;
    /// some proxy names differ from the enum names, for example TargetTypeImitation pairs with
    /// TT_ImitationTarget.
    /// </summary>
    private class TargetTypeMap : MappingTable<SsiTargets.TargetTypeMap, TargetType, TargetTypeProxy>
    {
      protected override void Fill()
      {
        this.Add(TargetType.DirectReflex, TargetTypeProxy.TT_DirectReflex);
        this.Add(TargetType.Prism, TargetTypeProxy.TT_Prism);
        this.Add(TargetType.PrismAdvanced, TargetTypeProxy.TT_PrismAdvanced);
        this.Add(TargetType.Brimeto360Passive, TargetTypeProxy.TT_Brimeto360Passive);
        this.Add(TargetType.BrimetoMultiTrackPassive, TargetTypeProxy.TT_BrimetoMultiTrackPassive);
        this.Add(TargetType.PrismFinelock, TargetTypeProxy.TT_PrismFinelock);
        this.Add(TargetType.PrismId, TargetTypeProxy.TT_PrismId);
        this.Add(TargetType.DirectReflexAdvanced, TargetTypeProxy.TT_DirectReflexAdvanced);
        this.Add(TargetType.DirectReflexHighPowerLaser, TargetTypeProxy.TT_DirectReflexHighPowerLaser);
        this.Add(TargetType.PrismFinelockLongRange, TargetTypeProxy.TT_PrismFinelockLongRange);
        this.Add(TargetType.PrismLongRange, TargetTypeProxy.TT_PrismLongRange);
        this.Add(TargetType.Brimeto360, TargetTypeProxy.TT_Brimeto360);
        this.Add(TargetType.BrimetoMultiTrackMachineControl, TargetTypeProxy.TT_BrimetoMultiTrackMachineControl);
        this.Add(TargetType.BrimetoMultiTrack, TargetTypeProxy.TT_BrimetoMultiTrack);
        this.Add(TargetType.Cateye360Degree, TargetTypeProxy.TT_Cateye360Degree);
        this.Add(TargetType.CateyeSticker, TargetTypeProxy.TT_CateyeSticker);
        this.Add(TargetType.Prism360Degree, TargetTypeProxy.TT_Prism360Degree);
        this.Add(TargetType.ReflectiveFoilSticker, TargetTypeProxy.TT_ReflectiveFoilSticker);
        this.Add(TargetType.BrimetoActiveTrack360, TargetTypeProxy.TT_BrimetoActiveTrack360);
        this.Add(TargetType.GreenHighPowerLaser, TargetTypeProxy.TT_GreenHighPowerLaser);
        this.Add(TargetType.Instrument, TargetTypeProxy.TT_InstrumentTarget);
        this.Add(TargetType.TargetTypeImitation, TargetTypeProxy.TT_ImitationTarget);
        this.Add(TargetType.BrimetoMultiTrackMachineControlSwitchTo, TargetTypeProxy.TT_BrimetoMultiTrackMachineControlSwitchToTarget);
        this.Add(TargetType.LaserPointerAdvanced, TargetTypeProxy.TT_LaserPointerAdvanced);
      }
    }
  }
}
