/*
 * Wraps the native distance measurement parameter, holding a slope distance and a tolerance that
 * are each read and written through the native object. The class keeps its own handle to the
 * derived native object. The IMeasurementParameterProxy base holds the upcast handle used for
 * shared calls such as getMeasurementParameterType.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterDistanceProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterDistanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object yields a zero handle, which lets callers pass null through to native functions
  /// that take this type.
  /// </summary>
  internal static HandleRef getCPtr(IMeasurementParameterDistanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterDistanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes through the derived destructor entry point; base.Dispose then finds swigCMemOwn
    // already false and only zeroes its own handle, so the native object is freed exactly once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterDistanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterDistanceProxy) {
      equal = (((IMeasurementParameterDistanceProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setSlopeDistance(double slopeDistance) {
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistanceProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSlopeDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistanceProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTolerance(double tolerance) {
    // The tolerance is passed through unchecked; the only failure path in this method is a pending
    // native exception thrown on the next line.
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistanceProxy_setTolerance(swigCPtr, tolerance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTolerance() {
    double ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistanceProxy_getTolerance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
