/*
 * Wraps the native measurement mode parameter: callers can list the modes the native object
 * supports, ask about a single mode, and read or change the current mode. Modes cross the native
 * boundary as plain ints cast to and from MeasurementModeProxy.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterModeProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterModeProxy) {
      equal = (((IMeasurementParameterModeProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual MeasurementModeVector listSupportedMeasurementModes() {
    // The returned MeasurementModeVector is built with ownership set, so disposing it frees the
    // native vector; each call builds a new wrapper.
    MeasurementModeVector ret = new MeasurementModeVector(BrimetoSsiTotalStationPINVOKE.IMeasurementParameterModeProxy_listSupportedMeasurementModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMeasurementModeSupported(MeasurementModeProxy measurementMode) {
    // The enum is cast to int for the native call, so a value outside the enum's named members
    // still reaches the native side as its raw number.
    bool ret = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterModeProxy_isMeasurementModeSupported(swigCPtr, (int)measurementMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MeasurementModeProxy getMode() {
    // The native int is cast straight back to MeasurementModeProxy without a check, so an unknown
    // native value yields an enum value with no named member.
    MeasurementModeProxy ret = (MeasurementModeProxy)BrimetoSsiTotalStationPINVOKE.IMeasurementParameterModeProxy_getMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMode(MeasurementModeProxy measurementMode) {
    // This method does not check support itself; calling isMeasurementModeSupported first lets a
    // caller avoid passing an unsupported mode.
    BrimetoSsiTotalStationPINVOKE.IMeasurementParameterModeProxy_setMode(swigCPtr, (int)measurementMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
