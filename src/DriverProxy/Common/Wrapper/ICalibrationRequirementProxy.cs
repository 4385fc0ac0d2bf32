/*
 * Wraps one native calibration requirement; getType returns its kind, taken straight from the
 * native integer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A requirement of a native calibration; the requirement kinds derive from it.</summary>
public class ICalibrationRequirementProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native requirement once. Wrappers from
  /// ICalibrationContainerProxy.getCalibrationRequirement are created with it set.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICalibrationRequirementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationRequirementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationRequirementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationRequirementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationRequirementTypeProxy getType() {
    // There is no range check, so an integer the enum does not declare is still returned as a
    // CalibrationRequirementTypeProxy value.
    CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationRequirementProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
