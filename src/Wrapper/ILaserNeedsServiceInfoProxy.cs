/*
 * Wraps a native laser needs-service info object as an IBoolServiceInfo. It declares nothing
 * beyond keeping its handle and managing deletion, equality and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILaserNeedsServiceInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;

  internal ILaserNeedsServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILaserNeedsServiceInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILaserNeedsServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserNeedsServiceInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// When this wrapper owns the object, the flag is cleared first and
  /// delete_ILaserNeedsServiceInfoProxy runs once. The handle is zeroed even for a non-owning
  /// wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILaserNeedsServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserNeedsServiceInfoProxy)
      equal = (((ILaserNeedsServiceInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
