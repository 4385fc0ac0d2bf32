/*
 * Converts a generic calibration container into its autolock automatic calibration view.
 * getAutolockAutomaticCalibration passes the container's pointer to native code and wraps the
 * returned pointer without taking ownership. Equality and hashing are based on the wrapped native
 * pointer. Dispose deletes the native object only for an owning proxy and always zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutolockAutomaticCalibrationProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base constructor; Dispose below reads and clears that same
  /// inherited flag.
  /// </summary>
  internal IAutolockAutomaticCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAutolockAutomaticCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockAutomaticCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockAutomaticCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAutolockAutomaticCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutolockAutomaticCalibrationProxy) {
      IAutolockAutomaticCalibrationProxy other = (IAutolockAutomaticCalibrationProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IAutolockAutomaticCalibrationProxy getAutolockAutomaticCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Ownership false means Dispose on the result only zeroes its handle and leaves the native
    // calibration alone.
    IAutolockAutomaticCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockAutomaticCalibrationProxy(cPtr, false);
    // The exception check runs after the proxy is built; if native code failed, the proxy is
    // discarded and the error is thrown instead.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
