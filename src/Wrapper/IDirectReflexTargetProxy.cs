/*
 * Wraps a native direct-reflex target, exposing laser-pointer switching and two queries on top of
 * ITargetProxy. The constructor keeps the pointer for this type and passes the upcast one to
 * ITargetProxy. Dispose releases the native object first when owned and then chains to
 * ITargetProxy.Dispose. Derived proxies chain their own Dispose into this one.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDirectReflexTargetProxy : ITargetProxy {
  internal new HandleRef swigCPtr;

  internal IDirectReflexTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDirectReflexTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDirectReflexTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this class's pointer is zeroed so the base can clear its converted pointer.
      // When a delete happened here, the ownership flag is already false by the time the base
      // runs.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDirectReflexTargetProxy) {
      equal = ((IDirectReflexTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state is not cached here; getLaserPointerActive asks the native object again on every
  /// call.
  /// </summary>
  public virtual void setLaserPointerActive(bool activeState) {
    BrimetoSsiTotalStationPINVOKE.IDirectReflexTargetProxy_setLaserPointerActive(swigCPtr, activeState);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getLaserPointerActive() {
    bool ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexTargetProxy_getLaserPointerActive(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLaserPointerSupported() {
    bool ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexTargetProxy_getLaserPointerSupported(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
