/*
 * Wraps a native total-station observation that reports the precision of its slope distance, on
 * top of ITSObservationProxy. It forwards its one getter with its own pointer and rethrows any
 * pending native exception. Dispose releases the native object when this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDistancePrecisionObservationProxy : ITSObservationProxy {
  internal new HandleRef swigCPtr;

  internal IDistancePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDistancePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistancePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistancePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDistancePrecisionObservationProxy(swigCPtr);
        }
        // Runs whether or not this proxy owned the object, so a non-owning proxy also stops
        // pointing at it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer has nothing left to release, so finalization is
      // skipped.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDistancePrecisionObservationProxy) {
      equal = ((IDistancePrecisionObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistancePrecision() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDistancePrecisionObservationProxy_getSlopeDistancePrecision(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
