 /*
  * Lets .NET code drive a native idle-data interface. Each public method calls a
  * BrimetoSsiTotalStationPINVOKE entry point with the stored handle, then rethrows any exception
  * the native side left pending. Wrappers come from getSsiIdleData, which starts from a generic
  * ISsiInterfaceProxy. The constructor gives the base class a pointer that
  * ISsiIdleDataProxy_SWIGUpcast derives from the same address. Listeners are added and removed by
  * their native handles, and streaming is started, stopped and queried with plain calls. Dispose
  * and the finalizer delete the native object only when this wrapper owns it.
  */
 using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiIdleDataProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; getSsiIdleData passes false.
  /// </summary>
  internal ISsiIdleDataProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiIdleDataProxy obj) {
    // A null wrapper maps to a zero handle, so null can be passed through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiIdleDataProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle below makes a repeat call skip this block, and the lock stops two
      // concurrent calls from both reaching the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiIdleDataProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if((obj is ISsiIdleDataProxy) == false) { 
        return false; 
    }
    // Equality is by native address only, so two wrappers over one native object are equal; null
    // or another type gives false.
    return ((ISsiIdleDataProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addIdleDataChangedListener(IIdleDataChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_addIdleDataChangedListener(swigCPtr, IIdleDataChangedListenerProxy.getCPtr(listener));
    // A native failure is held as a pending exception and rethrown here; every forwarding method
    // makes this check right after its call.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeIdleDataChangedListener(IIdleDataChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_removeIdleDataChangedListener(swigCPtr, IIdleDataChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_getStreamingState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so an unknown native value becomes an unnamed
    // StreamingStateProxy value.
    return (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual void startStreamingIdleData() {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_startStreamingIdleData(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopStreamingIdleData() {
    BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_stopStreamingIdleData(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiIdleDataProxy getSsiIdleData(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiIdleDataProxy_getSsiIdleData(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null; otherwise the wrapper is non-owning, so this class's Dispose
    // skips the native delete.
    ISsiIdleDataProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiIdleDataProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
