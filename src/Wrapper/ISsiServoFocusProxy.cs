/*
 * Lets managed code set the focus of a native servo-focus object to a given slope distance. The
 * proxy comes from a generic interface proxy through getSsiServoFocus. That method returns null on
 * a null native pointer and does not take ownership, so Dispose only drops the handle. Native
 * errors raised during a call are rethrown from SWIGPendingException.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiServoFocusProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServoFocusProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiServoFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    // cannot run and dispose it mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj)
    {
        bool equal = false;
        if (obj is ISsiServoFocusProxy)
        {
            equal = ((ISsiServoFocusProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual void SetFocusDistance(double slopeDistance) {
    // The distance is passed unchanged as a double; managed code does no range check, and any
    // native error surfaces through the pending-exception check.
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusProxy_SetFocusDistance(swigCPtr, slopeDistance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiServoFocusProxy getSsiServoFocus(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoFocusProxy_getSsiServoFocus(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiServoFocusProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiServoFocusProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
