/*
 * Exposes the allowed vertical-angle range of a native calibration requirement as a minimum and a
 * maximum, each read by a native call followed by a check for a pending native exception. A static
 * lookup turns a common ICalibrationRequirementProxy into this type by handing its pointer to
 * native code and wrapping whatever comes back without taking ownership.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration requirement on the vertical angle: its allowed range.
/// </summary>
public class ICalibrationRequirementVerticalAngleProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast pointer while swigCPtr keeps this type's pointer; each level
  /// frees its own in Dispose.
  /// </summary>
  internal ICalibrationRequirementVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementVerticalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationRequirementVerticalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationRequirementVerticalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle after the first Dispose makes later calls skip this block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICalibrationRequirementVerticalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementVerticalAngleProxy)
      equal = (((ICalibrationRequirementVerticalAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngleMin() {
    double ret = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin(swigCPtr);
    // If the native call left an exception pending, it is thrown here and the returned value is
    // dropped.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngleMax() {
    double ret = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null iObj reaches native code as a zero pointer via getCPtr.
  /// </summary>
  public static ICalibrationRequirementVerticalAngleProxy getCalibrationRequirementVerticalAngle(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementVerticalAngleProxy_getCalibrationRequirementVerticalAngle(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy.getCPtr(iObj));
    // A zero pointer yields null; otherwise the wrapper does not own the object, so disposing it
    // leaves the native object alive.
    ICalibrationRequirementVerticalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementVerticalAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
