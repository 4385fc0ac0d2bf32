/*
 * Wraps a native tracking-observations event that carries an observation container and,
 * optionally, an invalid-observations exception. Two constructors cover these cases, one with and
 * one without the exception. Three getters read the contents back, and every result is wrapped as
 * non-owning, so disposing a returned wrapper never deletes what the event holds. The event itself
 * is deleted by Dispose or the finalizer only while this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TrackingObservationsEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the native event. It is cleared before the delete so the event is freed at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TrackingObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TrackingObservationsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingObservationsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TrackingObservationsEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TrackingObservationsEventProxy) {
      // Equality compares native pointers only, not the container or exception they hold.
      equal = (((TrackingObservationsEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Both arguments are passed to native code as raw pointers. A null wrapper for either argument
  /// passes a zero pointer.
  /// </summary>
  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer, InvalidTrackingObservationsExceptionProxy exception) : this(BrimetoSsiTotalStationPINVOKE.new_TrackingObservationsEventProxy__SWIG_0(TSObservationContainerProxy.getCPtr(observationContainer), InvalidTrackingObservationsExceptionProxy.getCPtr(exception)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native constructor that takes no exception, rather than passing
  /// a zero exception pointer.
  /// </summary>
  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer) : this(BrimetoSsiTotalStationPINVOKE.new_TrackingObservationsEventProxy__SWIG_1(TSObservationContainerProxy.getCPtr(observationContainer)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // The container wrapper is built even if the native pointer is zero, unlike getException,
    // which maps zero to null.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.TrackingObservationsEventProxy_getObservationContainer(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TSObservationContainerProxy getObservationContainerNoThrow() {
    // This differs from getObservationContainer only in the native entry point it calls. The
    // result is wrapped the same way, as non-owning, and the same pending-exception check follows.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.TrackingObservationsEventProxy_getObservationContainerNoThrow(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InvalidTrackingObservationsExceptionProxy getException() {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.TrackingObservationsEventProxy_getException(swigCPtr);
    // A zero native pointer becomes null, so callers test for the absence of an exception with a
    // null check.
    InvalidTrackingObservationsExceptionProxy ret = (cPtr == IntPtr.Zero) ? null : new InvalidTrackingObservationsExceptionProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
