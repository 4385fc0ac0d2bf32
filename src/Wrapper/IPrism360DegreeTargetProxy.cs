/*
 * Wraps a native 360-degree prism target, extending the advanced prism target proxy with a target
 * lock mode. Each getter, setter and query forwards to one native call on this object's pointer,
 * converting the lock mode enum to and from an int, and rethrows any pending native error
 * afterward. Disposal releases this level's pointer and then chains to the base proxies, which
 * were given the upcast pointer at construction.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IPrism360DegreeTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this level keeps the original,
  /// so each class in the chain calls native code with the pointer it expects.
  /// </summary>
  internal IPrism360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrism360DegreeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrism360DegreeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrism360DegreeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IPrism360DegreeTargetProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrism360DegreeTargetProxy)
      equal = (((IPrism360DegreeTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Hashes the native address truncated to 32 bits, so a handle of 0x100000010 hashes to 16;
    // Equals compares the full 64-bit address.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Prism360DegreeTargetLockModeProxy getTargetLockMode() {
    int ret = BrimetoSsiTotalStationPINVOKE.IPrism360DegreeTargetProxy_getTargetLockMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a native value with no matching enum member passes
    // through as is.
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

  public virtual void setTargetLockMode(Prism360DegreeTargetLockModeProxy targetLockMode) {
    BrimetoSsiTotalStationPINVOKE.IPrism360DegreeTargetProxy_setTargetLockMode(swigCPtr, (int)targetLockMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Prism360DegreeTargetLockModeVector listSupportedTargetLockModes() {
    // The returned vector owns its native copy and deletes it when disposed or finalized.
    Prism360DegreeTargetLockModeVector ret = new Prism360DegreeTargetLockModeVector(BrimetoSsiTotalStationPINVOKE.IPrism360DegreeTargetProxy_listSupportedTargetLockModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetLockModeSupported(Prism360DegreeTargetLockModeProxy targetLockMode) {
    bool ret = BrimetoSsiTotalStationPINVOKE.IPrism360DegreeTargetProxy_isTargetLockModeSupported(swigCPtr, (int)targetLockMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
