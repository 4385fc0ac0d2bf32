/*
 * Wraps a native tilt interface. Callers obtain it with getSsiTilt and can register listeners for
 * tilt-state, tilt and streaming-state changes. They can also check the supported tilt states,
 * read the streaming state or a single tilt with getTilt, and start or stop streaming tilt values.
 * Each method passes swigCPtr to its native call and then throws any exception the native side
 * left pending. Listeners travel as native pointers through their own getCPtr, which turns null
 * into a zero pointer. Dispose frees the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTiltProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  internal ISsiTiltProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer converted to the base interface; swigCPtr keeps the pointer as
    // passed, which every native call in this class uses.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete and swigCPtr is zeroed after it, so a second
        // Dispose skips the native delete here.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTiltProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTiltProxy)
      equal = (((ISsiTiltProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The hash is the pointer truncated to int; for a handle of 0x200000008 it is 8, the same for
    // any wrapper equal under Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    // Registration happens on the native object; the managed listener is passed only as a pointer,
    // and this wrapper keeps no reference to it.
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_addTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_removeTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addTiltChangedListener(ITiltChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_addTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTiltChangedListener(ITiltChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_removeTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(IStreamingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_addStreamingStateChangedListener(swigCPtr, IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(IStreamingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_removeStreamingStateChangedListener(swigCPtr, IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual StreamingStateProxy getStreamingState() {
    // The native int is cast straight to the enum, so a value outside its defined members still
    // returns as a StreamingStateProxy.
    StreamingStateProxy ret = (StreamingStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_getStreamingState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TiltStateVector listSupportedTiltStates() {
    // Created as owning, so disposing the returned vector frees the native list.
    TiltStateVector ret = new TiltStateVector(BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_listSupportedTiltStates(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTiltStateSupported(TiltStateProxy tiltState) {
    // The enum is passed to the native call as its int value.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_isTiltStateSupported(swigCPtr, (int)tiltState);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LevelTiltProxy getTilt() {
    // No zero check and not owning: a LevelTiltProxy is constructed even for a zero pointer, and
    // disposing it leaves the native tilt in place.
    LevelTiltProxy ret = new LevelTiltProxy(BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_getTilt(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_startStreamingTiltValues(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopStreamingTiltValues() {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_stopStreamingTiltValues(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTiltProxy getSsiTilt(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTiltProxy_getSsiTilt(ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the native side returns a zero pointer; otherwise a non-owning wrapper, so
    // disposing it deletes nothing.
    ISsiTiltProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
