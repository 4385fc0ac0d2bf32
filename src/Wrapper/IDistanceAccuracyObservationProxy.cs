/*
 * Wraps a native total-station observation that reports the accuracy of its slope distance, on top
 * of ITSObservationProxy. The constructor passes the upcast pointer to the base and keeps the
 * original for its own call. Dispose deletes the native object when owned, then chains to the base
 * Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDistanceAccuracyObservationProxy : ITSObservationProxy {
  internal new HandleRef swigCPtr;

  internal IDistanceAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDistanceAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistanceAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistanceAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serializes concurrent Dispose calls; whichever comes second finds a zero handle and
    // skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDistanceAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDistanceAccuracyObservationProxy) {
      equal = ((IDistanceAccuracyObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int. For example, 0x100000010 hashes to 0x10, so distinct
    // objects may share a hash, but equal ones never differ.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistanceAccuracy() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
