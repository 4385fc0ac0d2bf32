/*
 * Wraps a native green high-power laser calibration object as a calibration container.
 * getGreenHighPowerLaserCalibration converts a container wrapper into this type without taking
 * ownership. Dispose deletes the native object only for wrappers created as owners and then calls
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the address converted by the upcast call. swigCPtr keeps this type's own
  /// address, which Equals and GetHashCode compare.
  /// </summary>
  internal IGreenHighPowerLaserCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserCalibrationProxy)
      equal = (((IGreenHighPowerLaserCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null iObj is passed as a zero address, and a zero result becomes null. Any pending native
  /// exception is thrown after the non-owning wrapper is made, so nothing needs freeing.
  /// </summary>
  public static IGreenHighPowerLaserCalibrationProxy getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    IGreenHighPowerLaserCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
