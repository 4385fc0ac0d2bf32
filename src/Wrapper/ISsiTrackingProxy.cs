/*
 * Wraps a native tracking interface. After getSsiTracking converts a generic interface proxy,
 * callers can check which tracking modes and targets are supported and register listeners for
 * tracking observations and state changes. They can also read the tracking state and start or stop
 * tracking. isTargetSupported and startTracking each come in two overloads, with and without a
 * TrackingModeProxy argument, and each overload calls its own native function. Every method throws
 * any exception the native side left pending after its call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTrackingProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base gets the pointer converted to the base interface; swigCPtr keeps the pointer as
  /// passed, which this class's native calls use.
  /// </summary>
  internal ISsiTrackingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTrackingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackingProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and swigCMemOwn is cleared first so it
        // is deleted at most once. The pointer is zeroed either way, so later calls find nothing
        // to free.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTrackingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality compares native pointers, so two wrappers from separate getSsiTracking calls are
    // equal when the native side returns the same pointer.
    if (obj is ISsiTrackingProxy)
      equal = (((ISsiTrackingProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TrackingModeVector listSupportedTrackingModes() {
    // Created as owning, so disposing the returned vector frees the native list.
    TrackingModeVector ret = new TrackingModeVector(BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_listSupportedTrackingModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTrackingModeSupported(TrackingModeProxy mode) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_isTrackingModeSupported(swigCPtr, (int)mode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    // The target goes through getCPtr, so a null target reaches the native side as a zero pointer.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_isTargetSupported__SWIG_0(swigCPtr, ITargetProxy.getCPtr(target));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target, TrackingModeProxy speed) {
    // The parameter named speed is a TrackingModeProxy, passed as its int value to a separate
    // native overload.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_isTargetSupported__SWIG_1(swigCPtr, ITargetProxy.getCPtr(target), (int)speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_addTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_removeTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_addTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_removeTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TrackingStateProxy getTrackingState() {
    // The native int is cast straight to the enum, so values outside its defined members are
    // returned unchanged.
    TrackingStateProxy ret = (TrackingStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_getTrackingState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startTracking() {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_startTracking__SWIG_0(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startTracking(TrackingModeProxy speed) {
    // Passes the mode as its int value to the native overload that takes one.
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_startTracking__SWIG_1(swigCPtr, (int)speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopTracking() {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_stopTracking(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTrackingProxy getSsiTracking(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTrackingProxy_getSsiTracking(ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the native side returns a zero pointer; otherwise a non-owning wrapper, so
    // disposing it deletes nothing.
    ISsiTrackingProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackingProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
