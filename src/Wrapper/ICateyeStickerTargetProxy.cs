/*
 * Wraps a native cateye sticker target and adds no members: the constructor hands
 * IPrismAdvancedTargetProxy an upcast pointer and keeps its own, Dispose deletes an owned native
 * object and then the base level, and Equals and GetHashCode work on the native address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Cateye sticker target.
/// </summary>
public class ICateyeStickerTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal ICateyeStickerTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICateyeStickerTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper is not collected mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICateyeStickerTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICateyeStickerTargetProxy() {
    // Runs Dispose on the finalizer path if the caller never did.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICateyeStickerTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICateyeStickerTargetProxy)
      equal = (((ICateyeStickerTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
