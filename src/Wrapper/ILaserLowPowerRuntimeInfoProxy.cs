/*
 * Wraps a native low-power laser runtime info object as an ILongServiceInfo. It declares nothing
 * beyond keeping its handle and managing deletion, equality and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILaserLowPowerRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the Upcast result with the same ownership flag, while this class keeps the
  /// original cPtr.
  /// </summary>
  internal ILaserLowPowerRuntimeInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILaserLowPowerRuntimeInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILaserLowPowerRuntimeInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserLowPowerRuntimeInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through delete_ILaserLowPowerRuntimeInfoProxy only while the handle is nonzero and the
  /// flag is set, and both are reset so the delete cannot repeat.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILaserLowPowerRuntimeInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserLowPowerRuntimeInfoProxy)
      equal = (((ILaserLowPowerRuntimeInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    // A handle of zero, as after Dispose, hashes to 0, and two disposed wrappers of this type
    // compare equal.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
