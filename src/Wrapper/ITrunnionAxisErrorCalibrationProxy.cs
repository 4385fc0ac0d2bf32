/*
 * Gives managed access to the native trunnion-axis error calibration as a kind of calibration
 * container. The static accessor converts a generic container into this type on the native side.
 * The constructor upcasts the pointer so the base keeps its own handle to the same object.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITrunnionAxisErrorCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(ITrunnionAxisErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes. The non-owning ones returned by the static accessor
          // skip this and just zero their handle.
          BrimetoSsiTotalStationPINVOKE.delete_ITrunnionAxisErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrunnionAxisErrorCalibrationProxy) {
      equal = (((ITrunnionAxisErrorCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise the wrapper borrows iObj's
  /// native object without owning it, so disposing the result deletes nothing, and the result stays
  /// valid only while iObj's native object exists.
  /// </summary>
  public static ITrunnionAxisErrorCalibrationProxy getTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    ITrunnionAxisErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
