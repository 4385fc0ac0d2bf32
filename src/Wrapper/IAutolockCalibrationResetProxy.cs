/*
 * Obtains the autolock calibration reset view of a generic calibration container.
 * getAutolockCalibrationReset sends the container's pointer to native code and wraps the result
 * without ownership, giving null for a zero pointer. Instances compare equal when they wrap the
 * same native pointer. Dispose deletes the native object only for an owning proxy, zeroes the
 * handle, and then disposes the base part.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutolockCalibrationResetProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer given to the base is the upcast one from native code, while swigCPtr keeps the
  /// pointer as passed in.
  /// </summary>
  internal IAutolockCalibrationResetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAutolockCalibrationResetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockCalibrationResetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockCalibrationResetProxy() {
    Dispose();
  }

  public override void Dispose() {
    // A repeated Dispose finds a zero handle and only repeats GC.SuppressFinalize and
    // base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAutolockCalibrationResetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutolockCalibrationResetProxy) {
      IAutolockCalibrationResetProxy other = (IAutolockCalibrationResetProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IAutolockCalibrationResetProxy getAutolockCalibrationReset(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    // If iObj is null, getCPtr sends a zero pointer to native code.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IAutolockCalibrationResetProxy_getAutolockCalibrationReset(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    IAutolockCalibrationResetProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockCalibrationResetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
