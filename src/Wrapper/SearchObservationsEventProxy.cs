/*
 * Wraps a native search-observations event that is built from an observation container and gives
 * that observation back on request. The public constructor owns the new native event, and Dispose
 * deletes it once, whether called directly or from the finalizer. Equality and hashing compare
 * native addresses.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class SearchObservationsEventProxy : IDisposable {
  /// <summary>
  /// Native event address, tied to this wrapper for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SearchObservationsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchObservationsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_SearchObservationsEventProxy(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls and the finalizer do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is SearchObservationsEventProxy) {
      // Equal only when both wrappers point at the same native event.
      equals = ((SearchObservationsEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The observation goes through getCPtr, so a null observation reaches native code as a zero
  /// pointer.
  /// </summary>
  public SearchObservationsEventProxy(TSObservationContainerProxy observation) : this(BrimetoSsiTotalStationPINVOKE.new_SearchObservationsEventProxy(TSObservationContainerProxy.getCPtr(observation)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TSObservationContainerProxy getObservation() {
    // The result is wrapped without ownership, so disposing it never deletes the native
    // observation; each call creates a new wrapper, which equals earlier ones only if native code
    // returns the same address.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.SearchObservationsEventProxy_getObservation(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
