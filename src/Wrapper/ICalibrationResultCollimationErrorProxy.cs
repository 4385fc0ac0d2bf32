/*
 * Exposes the collimation error held by a native calibration result. The getter and the static
 * lookup both call into BrimetoSsiTotalStationPINVOKE, wrap a non-zero pointer without ownership,
 * and then rethrow any exception the native side left pending; a zero pointer becomes null.
 * Dispose deletes this level only when owned and then disposes the ICalibrationResultProxy base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration result holding a collimation error.
/// </summary>
public class ICalibrationResultCollimationErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy {
  private HandleRef swigCPtr;

  internal ICalibrationResultCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICalibrationResultCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership comes from the constructor's cMemoryOwn; wrappers made by this file's methods
        // pass false and never delete here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICalibrationResultCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultCollimationErrorProxy)
      equal = (((ICalibrationResultCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ICollimationErrorProxy getCollimationError() {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultCollimationErrorProxy_getCollimationError(swigCPtr);
    // This is a non-owning wrapper, so disposing the returned error never deletes the native
    // object.
    ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationResultCollimationErrorProxy getCalibrationResultCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy iObj) {
    // The argument is passed as its base-level handle; null becomes a zero pointer.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy.getCPtr(iObj));
    // This wrapper is built before the pending-exception check, so on a native error it is
    // dropped; being non-owning, it frees nothing.
    ICalibrationResultCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
