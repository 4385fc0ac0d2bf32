/*
 * Wraps a native high-power laser runtime info object as an ILongServiceInfo. It declares nothing
 * beyond keeping its handle and managing deletion, equality and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILaserHighPowerRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal ILaserHighPowerRuntimeInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILaserHighPowerRuntimeInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILaserHighPowerRuntimeInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserHighPowerRuntimeInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_ILaserHighPowerRuntimeInfoProxy and the handle is zeroed
  /// after it, so a later Dispose or the finalizer deletes nothing. base.Dispose then runs the
  /// base's own release.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILaserHighPowerRuntimeInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserHighPowerRuntimeInfoProxy)
      equal = (((ILaserHighPowerRuntimeInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    // The hash is the handle value truncated to 32 bits, matching Equals, which compares the full
    // handle.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
