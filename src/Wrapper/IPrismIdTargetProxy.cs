/*
 * Wraps a native ID prism target, extending the advanced prism target proxy with a numeric target
 * ID. The getter, setter and two queries each forward to one native call on this object's pointer
 * and rethrow any native error that call leaves pending. Disposal deletes the native object when
 * owned, zeroes the handle, then chains to the base classes, which hold the upcast pointer.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IPrismIdTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismIdTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrismIdTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismIdTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismIdTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IPrismIdTargetProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrismIdTargetProxy)
      equal = (((IPrismIdTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getTargetId() {
    int ret = BrimetoSsiTotalStationPINVOKE.IPrismIdTargetProxy_getTargetId(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTargetId(int targetId) {
    // No check is made here; whether an ID is accepted is decided natively, and
    // isTargetIdSupported or listSupportedTargetIds can be asked beforehand.
    BrimetoSsiTotalStationPINVOKE.IPrismIdTargetProxy_setTargetId(swigCPtr, targetId);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IntVectorTS listSupportedTargetIds() {
    // The returned IntVectorTS owns its native list and deletes it on Dispose or finalization.
    IntVectorTS ret = new IntVectorTS(BrimetoSsiTotalStationPINVOKE.IPrismIdTargetProxy_listSupportedTargetIds(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetIdSupported(int targetId) {
    bool ret = BrimetoSsiTotalStationPINVOKE.IPrismIdTargetProxy_isTargetIdSupported(swigCPtr, targetId);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
