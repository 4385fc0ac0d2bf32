/*
 * Wraps a native prism target object in a managed class that extends ITargetProxy. It adds no
 * operations of its own, only its own native pointer, disposal and identity. Equality and hashing
 * use the native address, so two wrappers around one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class IPrismTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  internal IPrismTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrismTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes this class's native object only when it owns it and then clears the pointer. It then
  /// lets the base class run its own disposal inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IPrismTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IPrismTargetProxy) {
      equals = (((IPrismTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

#pragma warning restore 1591

}
