/*
 * Wraps the native angle measurement parameter, letting callers read and set its spherical angles
 * as SphericalAnglesProxy objects. Instances built by
 * IMeasurementParameterProxy.getMeasurementParameterAngle are created without ownership, so
 * disposing them only clears the handles and leaves the native object alive.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterAngleProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is by native address only, so two wrappers over the same native object are equal, and
  /// two disposed wrappers, whose handles are both zero, are equal too.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterAngleProxy) {
      equal = (((IMeasurementParameterAngleProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // The result is wrapped with ownership set, so disposing the returned SphericalAnglesProxy
    // frees the native object handed back by this call.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterAngleProxy_getAngles(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) {
    // A null angles argument is sent as a zero handle, since getCPtr maps null to IntPtr.Zero.
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterAngleProxy_setAngles(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
