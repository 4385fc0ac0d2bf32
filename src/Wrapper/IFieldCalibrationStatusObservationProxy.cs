/*
 * Wraps a native total-station observation that carries a field-calibration status, exposed as
 * FieldCalibrationStatusProxy. The constructor passes the upcast address to the base, and only an
 * owning wrapper deletes the native object on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IFieldCalibrationStatusObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IFieldCalibrationStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IFieldCalibrationStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFieldCalibrationStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFieldCalibrationStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IFieldCalibrationStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFieldCalibrationStatusObservationProxy)
      equal = (((IFieldCalibrationStatusObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Equal wrappers share a native address and so share this hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual FieldCalibrationStatusProxy getFieldCalibrationStatus() {
    // The native integer is cast straight to the enum. C# does not range-check such casts, so a
    // value with no named member passes through unchanged.
    FieldCalibrationStatusProxy ret = (FieldCalibrationStatusProxy)BrimetoSsiTotalStationPINVOKE.IFieldCalibrationStatusObservationProxy_getFieldCalibrationStatus(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
