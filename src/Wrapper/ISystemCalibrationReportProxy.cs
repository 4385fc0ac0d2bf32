/*
 * Wraps a native system-calibration report as a specialised calibration-container proxy, holding
 * its own pointer while the base holds the upcast one. It adds a static
 * getSystemCalibrationReport, which converts a general container proxy to this type without taking
 * ownership. Its Dispose deletes the native report only when owned, then passes on to the base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISystemCalibrationReportProxy :  Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the native upcast, which can differ from cPtr. Each
  /// level therefore calls native code with the address its own type expects.
  /// </summary>
  internal ISystemCalibrationReportProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISystemCalibrationReportProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISystemCalibrationReportProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISystemCalibrationReportProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISystemCalibrationReportProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISystemCalibrationReportProxy)
      equal = (((ISystemCalibrationReportProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static ISystemCalibrationReportProxy getSystemCalibrationReport(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISystemCalibrationReportProxy_getSystemCalibrationReport(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Null when the native conversion returns zero. Otherwise the result is a non-owning view, so
    // disposing it leaves the container's object alive.
    ISystemCalibrationReportProxy ret = (cPtr == IntPtr.Zero) ? null : new ISystemCalibrationReportProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
