/*
 * Wraps a native time observation as an ITSObservationProxy and exposes two long values read from
 * native code. Each getter makes one native call, then rethrows any exception the native side
 * recorded before returning.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native time observation: UTC seconds since 1970 and the instrument tick count.
/// </summary>
public class ITimeObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the observation type. swigCPtr keeps this type's own
  /// pointer for the native getters.
  /// </summary>
  internal ITimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimeObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it. GC.SuppressFinalize stops the
  /// finalizer from running Dispose again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITimeObservationProxy)
      equal = (((ITimeObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual long getTimeUtc() {
    long ret = BrimetoSsiTotalStationPINVOKE.ITimeObservationProxy_getTimeUtc(swigCPtr);
    // If native code recorded an error, the exception is thrown and ret is discarded.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getTickCount() {
    long ret = BrimetoSsiTotalStationPINVOKE.ITimeObservationProxy_getTickCount(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
