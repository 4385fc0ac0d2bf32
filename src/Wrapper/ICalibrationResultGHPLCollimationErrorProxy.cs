/*
 * Exposes the green high power laser collimation error held by a native calibration result. Both
 * the getter and the static lookup pass a pointer to a native entry point, wrap a non-zero result
 * as a non-owning proxy or return null for zero, and then rethrow any exception left pending by
 * native code. The constructor gives ICalibrationResultProxy an upcast pointer and keeps its own
 * for these calls.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration result holding a green high power laser collimation error.
/// </summary>
public class ICalibrationResultGHPLCollimationErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy {
  /// <summary>
  /// This type's own native pointer, which may differ from the upcast pointer held by the base
  /// class.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICalibrationResultGHPLCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultGHPLCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultGHPLCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a repeat Dispose, including the
          // finalizer's, never deletes twice.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICalibrationResultGHPLCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultGHPLCollimationErrorProxy)
      equal = (((ICalibrationResultGHPLCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IGreenHighPowerLaserCollimationErrorProxy getGHPLCollimationError() {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError(swigCPtr);
    // Created with false, so disposing the returned wrapper leaves the native error in place.
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationResultGHPLCollimationErrorProxy getCalibrationResultGHPLCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy.getCPtr(iObj));
    // Returns null when the native lookup yields zero for iObj; otherwise returns a non-owning
    // wrapper of the returned pointer.
    ICalibrationResultGHPLCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultGHPLCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
