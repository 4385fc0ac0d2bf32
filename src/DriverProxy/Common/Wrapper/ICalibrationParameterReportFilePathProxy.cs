/*
 * Views a native calibration parameter as a report-file-path parameter and reads or writes that
 * path. The base class holds the upcast pointer and this class holds its own. The two Dispose
 * methods share one ownership flag.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Calibration parameter holding the path of the report file that a calibration run writes.</summary>
public class ICalibrationParameterReportFilePathProxy : ICalibrationParameterProxy {
  /// <summary>
  /// Kept separate from the base handle, which receives the pointer after the native upcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICalibrationParameterReportFilePathProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationParameterReportFilePathProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterReportFilePathProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag here means base.Dispose only zeroes its handle. An owning
        // wrapper therefore deletes the native object once, through this class's delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterReportFilePathProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ICalibrationParameterReportFilePathProxy getCalibrationParameterReportFilePath(ICalibrationParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_getCalibrationParameterReportFilePath(ICalibrationParameterProxy.getCPtr(iObj));
    // Created non-owning, so disposing the result never deletes the native parameter, and iObj's
    // wrapper keeps whatever ownership it had. The result is null when the native call yields a
    // zero pointer.
    ICalibrationParameterReportFilePathProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterReportFilePathProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFilePath() {
    string ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_getFilePath(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFilePath(string filePath) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_setFilePath(swigCPtr, filePath);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
