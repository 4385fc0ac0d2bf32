/*
 * Wraps a native angle-observation object so .NET code can read its spherical angles. The
 * constructor keeps the raw pointer and hands an upcast pointer to the observation base. getAngles
 * calls into native code and rethrows any error the native side left pending. Dispose deletes the
 * native object only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAngleObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAngleObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAngleObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the handle is zeroed afterwards, so a
  /// second call from the finalizer or another caller skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAngleObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAngleObservationProxy) {
      IAngleObservationProxy other = (IAngleObservationProxy)obj;
      // Equality means the same native object: two proxies wrapping one pointer are equal, and a
      // null or unrelated argument gives false.
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
      // The result is built with ownership false, so disposing it never deletes the native angles.
      global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.IAngleObservationProxy_getAngles(swigCPtr), false);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
