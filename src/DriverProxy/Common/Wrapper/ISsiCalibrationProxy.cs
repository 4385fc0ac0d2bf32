/*
 * Calibration feature built on ISsiInterfaceProxy. getSsiCalibration converts a generic interface
 * proxy into this type through a native call, and listSupportedCalibrationTypes and getCalibration
 * then query it. The object keeps two handles, the derived pointer here and the upcast pointer in
 * the base, and disposal clears both.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Native calibration interface: which calibrations the sensor supports and each calibration.</summary>
public class ISsiCalibrationProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the native upcast, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal ISsiCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag before base.Dispose leaves the base only zeroing its
        // handle, so the native object is deleted at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ISsiCalibrationProxy getSsiCalibration(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getSsiCalibration(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationTypeVector listSupportedCalibrationTypes() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_listSupportedCalibrationTypes(swigCPtr);
    // The vector proxy is created as owner and frees the native vector when disposed. The
    // calibration proxies from getCalibration are not owners.
    CalibrationTypeVector ret = (cPtr == IntPtr.Zero) ? null : new CalibrationTypeVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationContainerProxy getCalibration(CalibrationTypeProxy calibrationType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getCalibration(swigCPtr, (int)calibrationType);
    ICalibrationContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationContainerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
