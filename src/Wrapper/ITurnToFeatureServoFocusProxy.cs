/*
 * Wraps a native servo-focus turn-to feature whose single setting is a slope distance, read and
 * written through native calls. The constructor passes an upcast pointer to the base and keeps the
 * derived pointer for its own calls. Disposal deletes through the derived entry point when owned,
 * then lets the base zero its copy. Each accessor surfaces a pending native exception as a thrown
 * managed one.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToFeatureServoFocusProxy : ITurnToFeatureProxy {
  /// <summary>
  /// Derived-type native pointer, separate from the base's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITurnToFeatureServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToFeatureServoFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only the first owning Dispose deletes; the flag is reset before base.Dispose so the base
        // does not delete again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToFeatureServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside the lock so both pointers are zeroed together before another thread can
      // enter.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToFeatureServoFocusProxy) {
      equal = (((ITurnToFeatureServoFocusProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureServoFocusProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever limits apply to the distance are left to native code, which reports a violation as a
  /// pending exception thrown here.
  /// </summary>
  public virtual void setSlopeDistance(double slopeDistance) {
    BrimetoSsiTotalStationPINVOKE.ITurnToFeatureServoFocusProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
