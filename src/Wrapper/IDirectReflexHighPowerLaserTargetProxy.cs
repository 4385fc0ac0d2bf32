/*
 * Wraps a native direct-reflex target object of the high-power laser kind, adding a single read of
 * the laser offset to the calls inherited from IDirectReflexTargetProxy. It follows that class's
 * lifetime rules: Dispose deletes its native object only when it owns it, then hands off to the
 * base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDirectReflexHighPowerLaserTargetProxy : IDirectReflexTargetProxy {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, which is shared along the
  /// Dispose chain, so only the first Dispose that sees it set deletes the native object.
  /// </summary>
  internal IDirectReflexHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexHighPowerLaserTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDirectReflexHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDirectReflexHighPowerLaserTargetProxy) {
      equal = ((IDirectReflexHighPowerLaserTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getLaserOffset() {
    // If the native call left an exception pending, it is thrown here and the value read is
    // discarded.
    double ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
