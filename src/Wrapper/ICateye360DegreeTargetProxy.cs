/*
 * Wraps a native 360-degree cateye target with no members beyond lifetime and identity:
 * IPrismAdvancedTargetProxy receives an upcast pointer, Dispose deletes only an owned native
 * object before disposing the base, and equality is by native address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// 360-degree cateye target.
/// </summary>
public class ICateye360DegreeTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal ICateye360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICateye360DegreeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICateye360DegreeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICateye360DegreeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICateye360DegreeTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Any wrapper whose runtime type is this class or derives from it can match; other types never
    // do.
    if (obj is ICateye360DegreeTargetProxy)
      equal = (((ICateye360DegreeTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // For a 64-bit address 0x1_0000_0010, the unchecked cast keeps only 0x10.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
