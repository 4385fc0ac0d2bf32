/*
 * Wraps a native total-station observation that reports a slope distance, adding that one read to
 * ITSObservationProxy. It keeps its own pointer beside the base's upcast one and, when it owns the
 * native object, deletes it in Dispose before the base Dispose runs.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDistanceObservationProxy : ITSObservationProxy {
  internal new HandleRef swigCPtr;

  internal IDistanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDistanceObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistanceObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reaches the same Dispose, so an owning proxy that was never disposed still frees
  /// its native object once collected.
  /// </summary>
  ~IDistanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDistanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDistanceObservationProxy) {
      // Only proxies of this type or a subclass can be equal, and then only when both wrap the
      // same native address.
      equal = ((IDistanceObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDistanceObservationProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
