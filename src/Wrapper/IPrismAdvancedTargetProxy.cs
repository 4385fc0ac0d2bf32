/*
 * Wraps a native advanced prism target, adding a working mode and a target state to the prism
 * target proxy it derives from. Every method forwards to one native call on this object's pointer,
 * passes or returns enums as ints, and rethrows any native error left pending by that call.
 * Construction gives the base an upcast pointer, and Dispose releases this level before chaining
 * to base.Dispose under the same lock.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IPrismAdvancedTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismAdvancedTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // The flag is inherited, so clearing it before base.Dispose means the base runs with
      // ownership already off.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IPrismAdvancedTargetProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another IPrismAdvancedTargetProxy, subclasses included, with the same native address
    // compares equal; null or other types give false.
    if (obj is IPrismAdvancedTargetProxy)
      equal = (((IPrismAdvancedTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setWorkingMode(WorkingModeProxy workingMode) {
    BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_setWorkingMode(swigCPtr, (int)workingMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual WorkingModeProxy getWorkingMode() {
    int ret = BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_getWorkingMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (WorkingModeProxy)ret;
  }

  public virtual WorkingModeVector listSupportedWorkingModes() {
    // The caller gets an owning vector, so the native list is deleted when that wrapper is
    // disposed or finalized.
    WorkingModeVector ret = new WorkingModeVector(BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_listSupportedWorkingModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isWorkingModeSupported(WorkingModeProxy workingMode) {
    bool ret = BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_isWorkingModeSupported(swigCPtr, (int)workingMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TargetStateProxy getState() {
    int ret = BrimetoSsiTotalStationPINVOKE.IPrismAdvancedTargetProxy_getState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The native state int is cast to the enum with no range check.
    return (TargetStateProxy)ret;
  }

}

}
