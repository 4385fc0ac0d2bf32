/*
 * Reaches an auto-focus calibration through a generic calibration container. The static
 * getAutoFocusCalibration hands the container's pointer to native code and wraps whatever pointer
 * comes back in a non-owning proxy. The rest is lifetime handling: Dispose deletes the native
 * object only when the proxy was created as owner, then disposes the base part.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutoFocusCalibrationProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IAutoFocusCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAutoFocusCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutoFocusCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutoFocusCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // lock(this) keeps an explicit Dispose and the finalizer from running the delete path at the
    // same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAutoFocusCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose is called on every path, including a repeated call where the handle is
      // already zero.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAutoFocusCalibrationProxy) {
      IAutoFocusCalibrationProxy other = (IAutoFocusCalibrationProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null container is sent as a zero pointer, and a zero result gives null rather than a proxy,
  /// so callers must check the return before use.
  /// </summary>
  public static IAutoFocusCalibrationProxy getAutoFocusCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IAutoFocusCalibrationProxy_getAutoFocusCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    IAutoFocusCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutoFocusCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
