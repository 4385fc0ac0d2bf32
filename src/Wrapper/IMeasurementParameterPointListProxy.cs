/*
 * Wraps the native point list parameter, exposing its list of spherical 3D points as a
 * Spherical3DPointVector for reading and replacing. The vector crosses the boundary by handle:
 * through Spherical3DPointVector.getCPtr on the way in, and as an owning wrapper on the way out.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterPointListProxy : IMeasurementParameterProxy {
  /// <summary>
  /// Handle to the derived native object, kept apart from the base's upcast handle; both are zeroed
  /// on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal IMeasurementParameterPointListProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterPointListProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterPointListProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterPointListProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterPointListProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterPointListProxy) {
      equal = (((IMeasurementParameterPointListProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Spherical3DPointVector getPointList() {
    // Ownership is set on the result, so disposing the returned vector frees the native vector
    // this call returned.
    Spherical3DPointVector ret = new Spherical3DPointVector(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterPointListProxy_getPointList(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPointList(Spherical3DPointVector pointList) {
    // A null pointList is passed as a zero handle, since getCPtr maps null to IntPtr.Zero; the
    // native side decides how that is handled.
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterPointListProxy_setPointList(swigCPtr, Spherical3DPointVector.getCPtr(pointList));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
