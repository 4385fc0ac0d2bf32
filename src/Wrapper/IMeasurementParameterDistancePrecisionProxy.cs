/*
 * Wraps the native distance precision parameter: a standard deviation that can be read and
 * written, plus lower and upper limits as reported by the native object. Each call passes the
 * derived-class handle to the native side. It then rethrows any exception the native call left
 * pending before a result is used.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterDistancePrecisionProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterDistancePrecisionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterDistancePrecisionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterDistancePrecisionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterDistancePrecisionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterDistancePrecisionProxy) {
      equal = (((IMeasurementParameterDistancePrecisionProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the native address to 32 bits, so handles that differ only in their high bits
    // collide; equal handles, the ones Equals accepts, always hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setStandardDeviation(double standardDeviation) {
    // The value goes to the native object unchanged; no check against getStandardDeviationMinLimit
    // or getStandardDeviationMaxLimit happens here.
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(swigCPtr, standardDeviation);
    // If the native call left an exception pending, it is thrown here, so a failed set surfaces as
    // a managed exception instead of passing silently.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getStandardDeviation() {
    double ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getStandardDeviationMinLimit() {
    double ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getStandardDeviationMaxLimit() {
    double ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
