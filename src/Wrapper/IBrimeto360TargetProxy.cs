/*
 * Wraps a native 360 target whose id-check mode can be read, set and listed. Each call passes this
 * type's own pointer to a native entry point and afterwards rethrows any exception the native side
 * left pending; the enum crosses the boundary as an int. The constructor gives IPrismIdTargetProxy
 * the upcast pointer, and Dispose frees this level before the base level.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// 360 target with a selectable id-check mode.
/// </summary>
public class IBrimeto360TargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when it is false, the object is
  /// left to its native owner.
  /// </summary>
  internal IBrimeto360TargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IBrimeto360TargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrimeto360TargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360TargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IBrimeto360TargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrimeto360TargetProxy)
      equal = (((IBrimeto360TargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto360CheckIdModeProxy getCheckIdMode() {
    // The native int is cast straight to the enum, so a value with no named member still comes
    // through unchanged.
    Brimeto360CheckIdModeProxy ret = (Brimeto360CheckIdModeProxy)BrimetoSsiTotalStationPINVOKE.IBrimeto360TargetProxy_getCheckIdMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCheckIdMode(Brimeto360CheckIdModeProxy idMode) {
    BrimetoSsiTotalStationPINVOKE.IBrimeto360TargetProxy_setCheckIdMode(swigCPtr, (int)idMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto360CheckIdModeVector listSupportedCheckIdModes() {
    // The vector wrapper is created owning (true), so disposing it deletes the native list this
    // call returned.
    Brimeto360CheckIdModeVector ret = new Brimeto360CheckIdModeVector(BrimetoSsiTotalStationPINVOKE.IBrimeto360TargetProxy_listSupportedCheckIdModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
