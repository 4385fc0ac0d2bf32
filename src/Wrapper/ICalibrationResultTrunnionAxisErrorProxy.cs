/*
 * Exposes the trunnion axis error held by a native calibration result. getTrunnionAxisError and
 * the static getCalibrationResultTrunnionAxisError each call native code, map a zero pointer to
 * null, wrap any other pointer without ownership and then rethrow a pending native exception.
 * Lifetime follows the usual split: this level frees its own pointer, then the
 * ICalibrationResultProxy base frees its upcast one.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration result holding a trunnion axis error.
/// </summary>
public class ICalibrationResultTrunnionAxisErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy {
  private HandleRef swigCPtr;

  internal ICalibrationResultTrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultTrunnionAxisErrorProxy obj) {
    // Returns a zero handle for null, so the native side gets a null pointer instead of the
    // managed code throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultTrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICalibrationResultTrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when nothing was owned, since the finalizer's work is done once this level is
      // cleared.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultTrunnionAxisErrorProxy)
      equal = (((ICalibrationResultTrunnionAxisErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ITrunnionAxisErrorProxy getTrunnionAxisError() {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(swigCPtr);
    // Creates a non-owning wrapper; zero from native code becomes null.
    ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationResultTrunnionAxisErrorProxy getCalibrationResultTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy.getCPtr(iObj));
    // For example, a zero pointer from native code returns null, while a non-zero one returns a
    // wrapper that Dispose will not delete.
    ICalibrationResultTrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultTrunnionAxisErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
