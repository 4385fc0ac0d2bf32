/*
 * Wraps a native imitation-target object for C#. It keeps its own native pointer and passes the
 * upcast pointer to ITargetProxy. The native object is deleted only by a wrapper that owns it,
 * through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IImitationTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  internal IImitationTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IImitationTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IImitationTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImitationTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IImitationTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IImitationTargetProxy)
      equal = (((IImitationTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Casting to int keeps only the low 32 bits of the address, so distinct objects can share a
    // hash code; Equals still compares the full 64-bit value.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}
}
