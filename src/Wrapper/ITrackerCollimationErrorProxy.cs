/*
 * Wraps a native tracker collimation error and offers a static lookup that obtains one from a
 * general instrument error. The lookup builds its wrapper with cMemoryOwn false, so disposing that
 * wrapper skips the delete call in Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Collimation error of the tracker.
/// </summary>
public class ITrackerCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  internal ITrackerCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITrackerCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrackerCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackerCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITrackerCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs even when this pointer was already zero, so the base can clear its own
      // handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrackerCollimationErrorProxy)
      equal = (((ITrackerCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ITrackerCollimationErrorProxy getTrackerCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    // A null iObj is passed to native code as a zero handle by getCPtr.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITrackerCollimationErrorProxy_getTrackerCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    // A zero pointer from native code becomes null rather than a wrapper, so callers must check
    // the result for null.
    ITrackerCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrackerCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
