/*
 * Gives typed access to an autolock calibration held in a generic calibration container. The
 * static getAutolockCalibration looks up the native pointer for a container and returns a
 * non-owning proxy, or null when none comes back. Dispose releases the native object only when
 * this proxy owns it, then passes on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutolockCalibrationProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IAutolockCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAutolockCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockCalibrationProxy obj) {
    // A null proxy yields a zero handle, so native calls receive a null pointer instead of a .NET
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAutolockCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutolockCalibrationProxy) {
      IAutolockCalibrationProxy other = (IAutolockCalibrationProxy)obj;
      // The comparison uses this class's own pointer, not the upcast pointer held by the base.
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IAutolockCalibrationProxy getAutolockCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IAutolockCalibrationProxy_getAutolockCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Because ownership is false, the container side keeps the native object.
    IAutolockCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
