/*
 * Extends ITargetProxy with a laser pointer operation mode that can be read and written as a
 * LaserPointerOperationModeProxy. Each access makes one BrimetoSsiTotalStationPINVOKE call with
 * the stored handle and then throws any pending exception. Dispose deletes the native object only
 * if the wrapper was built as its owner.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILaserPointerAdvancedTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the Upcast result and this class keeps cPtr, so each level passes its own
  /// handle to its own native calls.
  /// </summary>
  internal ILaserPointerAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILaserPointerAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILaserPointerAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserPointerAdvancedTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before delete_ILaserPointerAdvancedTargetProxy, so a repeated Dispose,
  /// including the finalizer's, finds nothing left to delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILaserPointerAdvancedTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserPointerAdvancedTargetProxy)
      equal = (((ILaserPointerAdvancedTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual LaserPointerOperationModeProxy getLaserPointerAdvancedOperationMode() {
    int ret = BrimetoSsiTotalStationPINVOKE.ILaserPointerAdvancedTargetProxy_getLaserPointerAdvancedOperationMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a value with no named
    // LaserPointerOperationModeProxy member is returned as that enum type.
    return (LaserPointerOperationModeProxy)ret;
  }

  public virtual void setLaserPointerAdvancedOperationMode(LaserPointerOperationModeProxy mode) {
    // The mode is sent as its underlying int. If the native call reports an error, it surfaces as
    // the pending exception thrown on the next line.
    BrimetoSsiTotalStationPINVOKE.ILaserPointerAdvancedTargetProxy_setLaserPointerAdvancedOperationMode(swigCPtr, (int)mode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
