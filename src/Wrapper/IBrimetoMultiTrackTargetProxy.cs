/*
 * Wraps the native multi-track target and exposes its check-ID mode: reading it, setting it,
 * listing the supported modes and testing one mode. Enum values cross to native code as plain ints
 * in both directions. Each call checks afterwards for an error pending from native code and throws
 * it, so a failed set does not pass silently.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IBrimetoMultiTrackTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoMultiTrackTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(IBrimetoMultiTrackTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IBrimetoMultiTrackTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrimetoMultiTrackTargetProxy) {
      equal = (((IBrimetoMultiTrackTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address survive the cast in the default unchecked context, so
    // two addresses that differ above bit 31 can share a hash. Equal wrappers still hash equally.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual BrimetoMultiTrackCheckIdModeProxy getCheckIdMode() {
    int ret = BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackTargetProxy_getCheckIdMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast to the enum without a range check, so a value with no named member still
    // comes back as that raw number.
    return (BrimetoMultiTrackCheckIdModeProxy)ret;
  }

  public virtual void setCheckIdMode(BrimetoMultiTrackCheckIdModeProxy idMode) {
    BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackTargetProxy_setCheckIdMode(swigCPtr, (int)idMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual BrimetoMultiTrackCheckIdModeVector listSupportedCheckIdModes() {
    // The vector is wrapped with ownership, so the caller's wrapper deletes the native list when
    // it is disposed or finalized.
    BrimetoMultiTrackCheckIdModeVector ret = new BrimetoMultiTrackCheckIdModeVector(BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isCheckIdModeSupported(BrimetoMultiTrackCheckIdModeProxy checkIdMode) {
    // The answer comes from native code directly; the list from listSupportedCheckIdModes is not
    // consulted here.
    bool ret = BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(swigCPtr, (int)checkIdMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
