/*
 * Wraps a native event reporting a change of tracking state. It is built from a TrackingStateProxy
 * value and read back through getTrackingState, and the state crosses the native boundary as an
 * int both ways. The native event is owned by wrappers made with the public constructor and is
 * deleted once, by Dispose or the finalizer. Equality and hashing use the native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TrackingStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native event. It is cleared before deletion so repeated
  /// Dispose calls are harmless.
  /// </summary>
  protected bool swigCMemOwn;

  internal TrackingStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TrackingStateChangedEventProxy obj) {
    // A null wrapper yields a zero handle rather than a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TrackingStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TrackingStateChangedEventProxy) {
      // Two events carrying the same tracking state are still unequal unless they share one native
      // object.
      equal = (((TrackingStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Equal pointers fold to equal 32-bit hashes, which keeps hashing consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state is passed as its int value, and the new native event is owned by this wrapper.
  /// </summary>
  public TrackingStateChangedEventProxy(TrackingStateProxy trackingState) : this(BrimetoSsiTotalStationPINVOKE.new_TrackingStateChangedEventProxy((int)trackingState), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackingStateProxy getTrackingState() {
    // The returned int is cast back to TrackingStateProxy, with no check that it matches a defined
    // value.
    TrackingStateProxy ret = (TrackingStateProxy)BrimetoSsiTotalStationPINVOKE.TrackingStateChangedEventProxy_getTrackingState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
