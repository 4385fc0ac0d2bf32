/*
 * Wraps a generic native total-station observation and offers static accessors that view it as one
 * specific kind, such as angle, distance, tilt or time. Each accessor passes the observation's
 * handle to native code, which returns a pointer to the specific view or zero. Zero becomes null,
 * and anything else becomes a wrapper that does not own the memory. The observation, or a clone of
 * it, owns the native object, and its Dispose is what deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITSObservationProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so derived wrappers can
  /// clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only records the pointer and ownership. No native call happens here, so a zero pointer is
  /// accepted and later calls pass it on unchanged.
  /// </summary>
  internal ITSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed. An explicit Dispose suppresses this finalizer, and
  /// the zero-handle check makes any repeat call do nothing native.
  /// </summary>
  ~ITSObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls. Finalization is suppressed even when the handle
  /// was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITSObservationProxy) {
      equal = (((ITSObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TSObservationTypeProxy getObservationType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getObservationType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int from native code is cast to the enum without validation, so an unknown kind comes
    // back as its raw number.
    return (TSObservationTypeProxy)ret;
  }

  public virtual ITSObservationProxy clone() {
    // The copy is owned by the new wrapper and is typed as the generic observation whatever its
    // kind; the static accessors give the specific views.
    ITSObservationProxy ret = new ITSObservationProxy(BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_clone(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAngleAccuracyObservationProxy getAngleAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getAngleAccuracyObservation(ITSObservationProxy.getCPtr(iObj));
    // The wrapper does not own its object, so disposing it never deletes anything. It points into
    // iObj's native object and is valid only as long as that object exists.
    IAngleAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleAccuracyObservationProxy(cPtr, false);
    // The error check runs after wrapping, so when native code flagged an error the new wrapper is
    // dropped and the exception is thrown in its place.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAngleObservationProxy getAngleObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getAngleObservation(ITSObservationProxy.getCPtr(iObj));
    IAngleObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAnglePrecisionObservationProxy getAnglePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getAnglePrecisionObservation(ITSObservationProxy.getCPtr(iObj));
    IAnglePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAnglePrecisionObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDistanceAccuracyObservationProxy getDistanceAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getDistanceAccuracyObservation(ITSObservationProxy.getCPtr(iObj));
    IDistanceAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceAccuracyObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDistanceObservationProxy getDistanceObservation(ITSObservationProxy iObj) {
    // As with the accessors above, the result may be null and needs checking before use. A null
    // carries no error, since errors arrive only as the pending exception.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getDistanceObservation(ITSObservationProxy.getCPtr(iObj));
    IDistanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDistancePrecisionObservationProxy getDistancePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getDistancePrecisionObservation(ITSObservationProxy.getCPtr(iObj));
    IDistancePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistancePrecisionObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITiltObservationProxy getTiltObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getTiltObservation(ITSObservationProxy.getCPtr(iObj));
    ITiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITimeObservationProxy getTimeObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getTimeObservation(ITSObservationProxy.getCPtr(iObj));
    ITimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITimeObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFieldCalibrationStatusObservationProxy getFieldCalibrationStatusObservation(ITSObservationProxy iObj) {
    // The field-calibration view follows the same rules: null on a zero pointer, otherwise a
    // borrowed wrapper that does not own the object.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITSObservationProxy_getFieldCalibrationStatusObservation(ITSObservationProxy.getCPtr(iObj));
    IFieldCalibrationStatusObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IFieldCalibrationStatusObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
