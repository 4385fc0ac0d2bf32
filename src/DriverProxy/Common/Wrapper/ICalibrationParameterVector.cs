/*
 * Collects parameter wrappers into the native list that a calibration container's
 * runCalibrationBlocking receives. Unlike the read-only vectors, it can be created from managed
 * code, and it then owns its native list.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>List of parameters handed to a native calibration run.</summary>
public class ICalibrationParameterVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates the native list and takes ownership. The pending-error check runs only after the
  /// constructor chain has stored the pointer.
  /// </summary>
  public ICalibrationParameterVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ICalibrationParameterProxy x) {
    // Only the parameter's native pointer is passed, and a null parameter goes as a zero handle.
    // The parameter wrapper keeps its own ownership flag.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Add(swigCPtr, ICalibrationParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
