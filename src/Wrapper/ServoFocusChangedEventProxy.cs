/*
 * Wraps a native servo-focus event and reads its focus distance as a double through interop.
 * Ownership decides whether Dispose deletes the native object. Either way the handle is zeroed, so
 * later calls pass a zero pointer. Equality and hashes use the native address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native servo-focus event; the focus distance is in meters.
/// </summary>
public class ServoFocusChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ServoFocusChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServoFocusChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ServoFocusChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ServoFocusChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers over the same native event are equal even if they were created separately. A
  /// disposed wrapper has a zero handle and matches any other disposed wrapper of this type.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ServoFocusChangedEventProxy)
      equal = (((ServoFocusChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The pending-error check runs before the return, so no value is handed back when a native error
  /// is pending.
  /// </summary>
  public virtual double getFocusDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.ServoFocusChangedEventProxy_getFocusDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
