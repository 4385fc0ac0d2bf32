/*
 * A handle to a native calibration parameter, with no members of its own. A concrete kind is
 * reached through a derived wrapper such as ICalibrationParameterReportFilePathProxy.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A parameter passed to a native calibration run.</summary>
public class ICalibrationParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived wrapper can clear it before its own delete, which stops base Dispose
  /// from deleting the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICalibrationParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
