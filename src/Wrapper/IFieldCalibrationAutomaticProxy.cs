/*
 * Wraps a native automatic field-calibration object as a calibration container. The constructor
 * passes the upcast address to the base and keeps the address for this type in swigCPtr. Dispose
 * clears this level first and then calls the base Dispose, all under a lock on the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IFieldCalibrationAutomaticProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IFieldCalibrationAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IFieldCalibrationAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFieldCalibrationAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFieldCalibrationAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A repeated Dispose finds a zero handle and skips the native delete. swigCMemOwn, inherited
      // from the base, is cleared before the delete so ownership is given up only once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IFieldCalibrationAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFieldCalibrationAutomaticProxy)
      equal = (((IFieldCalibrationAutomaticProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The returned wrapper is non-owning, and null stands for a zero native address.
  /// </summary>
  public static IFieldCalibrationAutomaticProxy getFieldCalibrationAutomatic(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IFieldCalibrationAutomaticProxy_getFieldCalibrationAutomatic(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    IFieldCalibrationAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new IFieldCalibrationAutomaticProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
