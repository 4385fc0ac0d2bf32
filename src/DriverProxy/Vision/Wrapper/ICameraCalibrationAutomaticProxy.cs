/*
 * Automatic camera calibration reached from a generic calibration container.
 * getCameraCalibrationAutomatic converts the container through a vision-module entry point and
 * returns a non-owning proxy, or null for a zero pointer. Native errors are read from the vision
 * module's pending-exception slot.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>The automatic camera calibration held in a native calibration container.</summary>
public class ICameraCalibrationAutomaticProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base container proxy gets the pointer after the native upcast, while swigCPtr keeps the
  /// original for this class's own calls.
  /// </summary>
  internal ICameraCalibrationAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiVisionPINVOKE.ICameraCalibrationAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICameraCalibrationAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraCalibrationAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag here leaves base.Dispose only zeroing its handle, so the
        // native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiVisionPINVOKE.delete_ICameraCalibrationAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ICameraCalibrationAutomaticProxy getCameraCalibrationAutomatic(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiVisionPINVOKE.ICameraCalibrationAutomaticProxy_getCameraCalibrationAutomatic(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    ICameraCalibrationAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraCalibrationAutomaticProxy(cPtr, false);
    if (BrimetoSsiVisionPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiVisionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
