/*
 * Wraps a native reflective foil sticker target as a subclass of IPrismAdvancedTargetProxy. It
 * adds no operations, only its own native pointer, disposal and pointer-based identity. The
 * constructor gives the base class the pointer converted by the upcast entry point. This class
 * keeps the unconverted pointer to delete its own object.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class IReflectiveFoilStickerTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IReflectiveFoilStickerTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IReflectiveFoilStickerTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReflectiveFoilStickerTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReflectiveFoilStickerTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes this level's native object first, when owned, and then calls base.Dispose inside the
  /// same lock.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IReflectiveFoilStickerTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IReflectiveFoilStickerTargetProxy) {
      equals = (((IReflectiveFoilStickerTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

#pragma warning restore 1591

}
