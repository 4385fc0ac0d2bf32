/*
 * Wraps a native calibration container for the collimation and trunnion axis errors together.
 * Beyond lifetime handling and address-based identity, it offers only a static lookup that passes
 * a common ICalibrationContainerProxy's pointer to native code, wraps a non-zero result without
 * ownership or returns null for zero, and then rethrows any exception the native side left
 * pending.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration of the collimation and trunnion axis errors together.
/// </summary>
public class ICollimationAndTrunnionAxisErrorCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, so both levels agree on
  /// whether to delete.
  /// </summary>
  internal ICollimationAndTrunnionAxisErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICollimationAndTrunnionAxisErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICollimationAndTrunnionAxisErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationAndTrunnionAxisErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs at most once, since swigCMemOwn is cleared just before.
          BrimetoSsiTotalStationPINVOKE.delete_ICollimationAndTrunnionAxisErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICollimationAndTrunnionAxisErrorCalibrationProxy)
      equal = (((ICollimationAndTrunnionAxisErrorCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null iObj is sent as a zero pointer through getCPtr.
  /// </summary>
  public static ICollimationAndTrunnionAxisErrorCalibrationProxy getCollimationAndTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICollimationAndTrunnionAxisErrorCalibrationProxy_getCollimationAndTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing the result never deletes the native container.
    ICollimationAndTrunnionAxisErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationAndTrunnionAxisErrorCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
