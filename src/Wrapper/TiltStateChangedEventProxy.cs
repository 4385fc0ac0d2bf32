/*
 * Wraps a native event reporting a change of tilt state, built from a TiltStateProxy value and
 * read back through getTiltState. The state crosses the native boundary as an int in both
 * directions. Lifetime is governed by an ownership flag: Dispose or the finalizer deletes the
 * native event only while the flag is set.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TiltStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the public constructor. It is cleared just before the native delete so deletion happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TiltStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TiltStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TiltStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltStateChangedEventProxy) {
      // Equality compares native pointers, not tilt states, so two separate events carrying the
      // same state are unequal.
      equal = (((TiltStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The state is passed to native code as its int value, and the new native event is owned by this
  /// wrapper.
  /// </summary>
  public TiltStateChangedEventProxy(TiltStateProxy state) : this(BrimetoSsiTotalStationPINVOKE.new_TiltStateChangedEventProxy((int)state), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TiltStateProxy getTiltState() {
    // The native int result is cast straight back to TiltStateProxy, with no check that it matches
    // a defined value.
    TiltStateProxy ret = (TiltStateProxy)BrimetoSsiTotalStationPINVOKE.TiltStateChangedEventProxy_getTiltState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
