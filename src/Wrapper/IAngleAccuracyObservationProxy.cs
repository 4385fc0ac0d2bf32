/*
 * Exposes a native angle-accuracy observation to managed code: each getter passes the held handle
 * to a native entry point in BrimetoSsiTotalStationPINVOKE and then rethrows any exception the
 * native side left pending. The constructor hands the base class an upcast pointer and keeps this
 * type's own pointer, and Dispose releases this level before the base level.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native observation of horizontal and vertical angle accuracy.
/// </summary>
public class IAngleAccuracyObservationProxy : ITSObservationProxy {
  /// <summary>
  /// Native pointer for this type; HandleRef keeps this wrapper reachable until each native call
  /// that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  internal IAngleAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAngleAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and the flag is cleared first so a
        // second Dispose, such as the finalizer's, cannot delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAngleAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAngleAccuracyObservationProxy)
      equal = (((IAngleAccuracyObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngleAccuracy() {
    double ret = BrimetoSsiTotalStationPINVOKE.IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngleAccuracy() {
    double ret = BrimetoSsiTotalStationPINVOKE.IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
