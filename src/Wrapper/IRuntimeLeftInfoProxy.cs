/*
 * Wraps the native object behind IRuntimeLeftInfoProxy as an ILongServiceInfo. Its own code only
 * manages the native pointer, its deletion and pointer-based identity.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class IRuntimeLeftInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal IRuntimeLeftInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IRuntimeLeftInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRuntimeLeftInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRuntimeLeftInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so a finalizer and an explicit call cannot both delete.
  /// base.Dispose runs even when this level has nothing left to free.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IRuntimeLeftInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IRuntimeLeftInfoProxy) {
      equals = (((IRuntimeLeftInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

#pragma warning restore 1591

}
