/*
 * Wraps a native service-info object so managed code can query it through the native interop
 * class. A proxy is obtained with getSsiServiceInfo from a generic interface proxy, and getInfo is
 * then called with a service-info type. After each native call the code checks
 * SWIGPendingException, so a native error is rethrown as a managed exception. Both methods build
 * their proxies without ownership, so disposing those proxies never deletes the native object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiServiceInfoProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServiceInfoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiServiceInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the upcast address while this field keeps the original one; HandleRef ties
    // the address to this wrapper so the collector cannot finalize it during a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServiceInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion so that a second Dispose, such as the finalizer
          // running after an explicit call, cannot delete the native object twice.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiServiceInfoProxy(swigCPtr);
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
        if (obj is ISsiServiceInfoProxy)
        {
            equal = ((ISsiServiceInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual IServiceInfoProxy getInfo(ServiceInfoTypeProxy serviceInfoType) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServiceInfoProxy_getInfo(swigCPtr, (int)serviceInfoType);
    IServiceInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IServiceInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiServiceInfoProxy getSsiServiceInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServiceInfoProxy_getSsiServiceInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiServiceInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiServiceInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
