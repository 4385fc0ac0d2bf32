/*
 * Views an ICalibrationContainerProxy as a laser focus calibration through the static
 * getLaserFocusCalibration. The class itself only keeps its handle and manages deletion, equality
 * and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILaserFocusCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal ILaserFocusCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILaserFocusCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILaserFocusCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILaserFocusCalibrationProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance, so two Dispose calls cannot interleave. Clearing
  /// swigCMemOwn before the delete makes the delete run at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILaserFocusCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Equality needs this exact wrapper type and the same handle value, so a plain
  /// ICalibrationContainerProxy wrapper is never equal to this one.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILaserFocusCalibrationProxy)
      equal = (((ILaserFocusCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ILaserFocusCalibrationProxy getLaserFocusCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ILaserFocusCalibrationProxy_getLaserFocusCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Non-owning: disposing the result leaves the native object in place, and a zero pointer from
    // the conversion yields null.
    ILaserFocusCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserFocusCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
