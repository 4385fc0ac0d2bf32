/*
 * Gives access to the target-aiming parameters of a native object. After getting the proxy with
 * getTargetAiming, a caller checks listSupportedParameterTypes or isSupported. It then reads a
 * parameter with getTargetAimingParameter and writes one back with setTargetAimingParameter. The
 * interface object is wrapped without ownership, and each call rethrows errors recorded in
 * SWIGPendingException.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiTargetAimingProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiTargetAimingProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable during each native call, so finalization cannot run
    // while the native side uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTargetAimingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetAimingProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletion happens only for an owned proxy; clearing the flag first means a finalizer that
        // runs after an explicit Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTargetAimingProxy(swigCPtr);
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
        if (obj is ISsiTargetAimingProxy)
        {
            // Equality compares native handle values, so separately created proxies around one
            // address compare equal and share a hash code.
            equal = ((ISsiTargetAimingProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual TargetAimingParameterTypeVector listSupportedParameterTypes() {
    TargetAimingParameterTypeVector ret = new TargetAimingParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_listSupportedParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(TargetAimingParameterTypeProxy targetAimingParameterType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_isSupported(swigCPtr, (int)targetAimingParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITargetAimingParameterProxy getTargetAimingParameter(TargetAimingParameterTypeProxy targetAimingParameterType) {
    // The pointer is wrapped without a null check and without ownership, so the result is never
    // null, and disposing it does not delete the native parameter.
    ITargetAimingParameterProxy ret = new ITargetAimingParameterProxy(BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_getTargetAimingParameter(swigCPtr, (int)targetAimingParameterType), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTargetAimingParameter(ITargetAimingParameterProxy targetAimingParameter) {
    // A null argument is sent as a zero pointer through getCPtr.
    BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_setTargetAimingParameter(swigCPtr, ITargetAimingParameterProxy.getCPtr(targetAimingParameter));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTargetAimingProxy getTargetAiming(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTargetAimingProxy_getTargetAiming(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields a null pointer, so callers need to check before
    // use.
    ISsiTargetAimingProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiTargetAimingProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
