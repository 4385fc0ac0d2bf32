/*
 * Wraps a native tilt compensator switch. getSsiTiltCompensator converts a generic interface proxy
 * to this type, and getEnabled and setEnabled read and write the enabled flag through native
 * calls. After each call, any exception the native side left pending is thrown, so a failed call
 * surfaces as a managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTiltCompensatorProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  internal ISsiTiltCompensatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTiltCompensatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCPtr keeps the pointer as passed for this class's native calls, while the base holds the
    // pointer converted to the base interface.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTiltCompensatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltCompensatorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native compensator; a non-owning one, such as those
        // from getSsiTiltCompensator, just drops its pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTiltCompensatorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTiltCompensatorProxy)
      equal = (((ISsiTiltCompensatorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getEnabled() {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTiltCompensatorProxy_getEnabled(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnabled(bool enabled) {
    BrimetoSsiTotalStationPINVOKE.ISsiTiltCompensatorProxy_setEnabled(swigCPtr, enabled);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTiltCompensatorProxy getSsiTiltCompensator(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTiltCompensatorProxy_getSsiTiltCompensator(ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null, so callers check for null before calling getEnabled or
    // setEnabled.
    ISsiTiltCompensatorProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltCompensatorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
