/*
 * Wraps a native tilt compensator calibration that also serves as a calibration container. This
 * class keeps its own pointer, while the base holds the upcast one. getTiltCompensatorCalibration
 * turns a container into this type, either as a non-owning wrapper or as null when the native
 * lookup returns zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;
  using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ITiltCompensatorCalibrationProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast function, which may differ from
  /// cPtr. This class keeps cPtr for its own native calls.
  /// </summary>
  internal ITiltCompensatorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITiltCompensatorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltCompensatorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltCompensatorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before base.Dispose runs, so the base does not delete
          // the same native object a second time.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITiltCompensatorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltCompensatorCalibrationProxy) {
      equal = ((ITiltCompensatorCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }
public
static ITiltCompensatorCalibrationProxy getTiltCompensatorCalibration(ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer, including the one produced for a null iObj, gives null. Any other pointer is
    // wrapped without taking ownership.
    ITiltCompensatorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltCompensatorCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
