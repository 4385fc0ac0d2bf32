/*
 * Camera calibration reset reached from a generic calibration container. getCameraCalibrationReset
 * converts it through a native call and wraps the result without ownership, so disposing that
 * proxy does not delete the native object.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>The reset of the camera calibration held in a native calibration container.</summary>
public class ICameraCalibrationResetProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal ICameraCalibrationResetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiVisionPINVOKE.ICameraCalibrationResetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICameraCalibrationResetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraCalibrationResetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // For a proxy built as owner, the derived delete runs and the cleared flag stops the base
        // from deleting again. A non-owning proxy only zeroes both handles.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiVisionPINVOKE.delete_ICameraCalibrationResetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ICameraCalibrationResetProxy getCameraCalibrationReset(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiVisionPINVOKE.ICameraCalibrationResetProxy_getCameraCalibrationReset(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    ICameraCalibrationResetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraCalibrationResetProxy(cPtr, false);
    // The exception check comes after the conversion, so when an error is pending it is thrown and
    // the wrapper just built is dropped.
    if (BrimetoSsiVisionPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiVisionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
