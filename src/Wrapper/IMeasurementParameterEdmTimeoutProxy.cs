/*
 * Wraps the native EDM timeout parameter as an integer that can be read and set, together with
 * minimum and maximum limits read from the native object. A caller can fetch the limits first and
 * keep a new timeout inside them, because setEdmTimeout passes the value on unchecked.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterEdmTimeoutProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterEdmTimeoutProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterEdmTimeoutProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal so other wrapper classes can hand this object's native pointer to native calls
  /// without exposing it publicly.
  /// </summary>
  internal static HandleRef getCPtr(IMeasurementParameterEdmTimeoutProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into Dispose, so an owned native object is still deleted if the caller
  /// never disposes. Dispose suppresses finalization, so after an explicit release this does not
  /// run.
  /// </summary>
  ~IMeasurementParameterEdmTimeoutProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterEdmTimeoutProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterEdmTimeoutProxy) {
      equal = (((IMeasurementParameterEdmTimeoutProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setEdmTimeout(int edmTimeout) {
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterEdmTimeoutProxy_setEdmTimeout(swigCPtr, edmTimeout);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getEdmTimeout() {
    // The int is returned as the native side reports it; no unit conversion is applied here.
    int ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterEdmTimeoutProxy_getEdmTimeout(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getEdmTimeoutMinLimit() {
    int ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterEdmTimeoutProxy_getEdmTimeoutMinLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getEdmTimeoutMaxLimit() {
    int ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterEdmTimeoutProxy_getEdmTimeoutMaxLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
