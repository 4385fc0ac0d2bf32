/*
 * Wraps one step of a native calibration: getType gives its kind and getResults gives its results.
 * Step wrappers arrive non-owning, both from ICalibrationStepVector and in step-changed callbacks.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>One step of a native calibration.</summary>
public class ICalibrationStepProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationStepTypeProxy getType() {
    // The native integer is cast to the step kind without a range check.
    CalibrationStepTypeProxy ret = (CalibrationStepTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationResultVector getResults() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getResults(swigCPtr);
    // The result list is created as an owner, so each call yields a new wrapper that the caller
    // disposes. It is null when the native pointer is zero.
    ICalibrationResultVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
