/*
 * Wraps a native turn-to parameter that targets a pair of spherical angles, passed in and out as
 * SphericalAnglesProxy objects. The constructor hands the upcast pointer to the base and keeps the
 * derived one. getTurnToParameterType is overridden to query through this derived pointer.
 * Disposal deletes via this type's entry point when owned, then defers to the base. Each call
 * rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToParameterAngleProxy : ITurnToParameterProxy {
  /// <summary>
  /// Pointer for this subclass's native entry points, distinct from the base's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITurnToParameterAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToParameterAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before base.Dispose so the native object is deleted only
        // once.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToParameterAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToParameterAngleProxy) {
      equal = (((ITurnToParameterAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Overrides the base query so the call goes through this type's own entry point with the derived
  /// pointer.
  /// </summary>
  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterAngleProxy_getTurnToParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // Passes true as the ownership flag, so the returned angles object counts as owner of its
    // native value, unlike the cast helpers that pass false.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.ITurnToParameterAngleProxy_getAngles(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) {
    // getCPtr maps a null angles argument to a zero pointer before the native call.
    BrimetoSsiTotalStationPINVOKE.ITurnToParameterAngleProxy_setAngles(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
