/*
 * Exposes native idle-angle reading and streaming to managed code. The listener methods pass
 * listener pointers to native add and remove calls, and streaming is started and stopped with no
 * arguments. Each call rethrows any exception that native code left pending. getSsiIdleAngles
 * obtains this interface as a non-owning wrapper from a generic interface wrapper, or returns null
 * when the native side returns zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiIdleAnglesProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original one for its own calls.
  /// </summary>
  internal ISsiIdleAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiIdleAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiIdleAnglesProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the inherited swigCMemOwn before base.Dispose runs means the base sees the object as
  /// not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiIdleAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is ISsiIdleAnglesProxy)
        equal = (((ISsiIdleAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    // A null listener is passed as a zero pointer through getCPtr.
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_addIdleAnglesChangedListener(swigCPtr, IIdleAnglesChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    // Removal passes the same native address as the add call, so it must be given a wrapper of the
    // same native listener.
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_removeIdleAnglesChangedListener(swigCPtr, IIdleAnglesChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // Listener type from the Common wrapper namespace, passed by native address as with the
    // idle-angle listener.
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // Native code returns an int, which is cast to the Common enum without a range check.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_getStreamingState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getIdleAngles() {
    // The returned angles wrapper owns its native object and deletes it when disposed.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_getIdleAngles(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startStreamingIdleAngles() {
    // Takes no arguments and returns nothing. Errors arrive only as the pending exception checked
    // next.
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_startStreamingIdleAngles(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopStreamingIdleAngles() {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_stopStreamingIdleAngles(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiIdleAnglesProxy getSsiIdleAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiIdleAnglesProxy_getSsiIdleAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the wrapper does not own the object, so disposing it
    // deletes nothing.
    ISsiIdleAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiIdleAnglesProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
