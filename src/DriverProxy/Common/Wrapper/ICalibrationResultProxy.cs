/*
 * Wraps one native calibration result and reports its kind through getCalibrationResultType.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A result of a calibration step; the result kinds derive from it.</summary>
public class ICalibrationResultProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Results obtained from ICalibrationResultVector are created with this false, so disposing them
  /// leaves the native result alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICalibrationResultProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, together with clearing the flag before the delete, keeps Dispose and the finalizer
    // from deleting the result twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationResultTypeProxy getCalibrationResultType() {
    // Cast without a range check, so undeclared native values pass through unchanged.
    CalibrationResultTypeProxy ret = (CalibrationResultTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationResultProxy_getCalibrationResultType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
