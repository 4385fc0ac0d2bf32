/*
 * Wraps one native calibration and its run cycle. A caller can read the kind with getType and ask
 * listSupportedCalibrationParameterTypes which parameters it accepts. It then builds them with
 * createParameter, collects them in an ICalibrationParameterVector and passes that list to
 * runCalibrationBlocking. Step changes reach registered listeners, and getSteps gives the steps
 * with their results. Each method is one native call followed by a rethrow of any pending native
 * error.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A native calibration: its kind, steps, parameters, requirements and run; the calibration kinds derive from it.</summary>
public class ICalibrationContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native calibration once and then clears this flag.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CalibrationTypeProxy getType() {
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getSteps(swigCPtr);
    // A zero native pointer becomes null. Otherwise the step list wrapper owns its native list,
    // and the caller disposes it.
    ICalibrationStepVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(swigCPtr);
    CalibrationParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new CalibrationParameterTypeVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy parameterType) {
    // The enum is passed as its integer. The result is an owning base parameter wrapper, which
    // ICalibrationParameterReportFilePathProxy.getCalibrationParameterReportFilePath can view as
    // its concrete kind.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_createParameter(swigCPtr, (int)parameterType);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(swigCPtr);
    CalibrationRequirementTypeVector ret = (cPtr == IntPtr.Zero) ? null : new CalibrationRequirementTypeVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy requirementType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getCalibrationRequirement(swigCPtr, (int)requirementType);
    // Returned as the base requirement wrapper whatever its native kind, and getType on it tells
    // which kind it is. It is null when the native pointer is zero.
    ICalibrationRequirementProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    // A null parameter list is sent as a zero handle. A failure during the run surfaces as the
    // pending exception rethrown below.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native pointer is passed. Callbacks reach the managed object through a
    // weak handle, so the caller must keep the listener alive for as long as it should receive
    // step changes.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Removal is matched by native pointer. Pass the same wrapper used in add, or one over the
    // same native listener.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
