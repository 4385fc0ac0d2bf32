/*
 * Reads a pressure value from a native object through a managed proxy. getSsiPressure obtains a
 * non-owning instance from a generic interface proxy, and getPressure forwards to native code,
 * rethrowing any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiPressureProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base holds the pointer converted to the base interface while swigCPtr keeps the original
  /// for pressure calls.
  /// </summary>
  internal ISsiPressureProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiPressureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiPressureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPressureProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this proxy owns it, then zeroes the handle so later calls
  /// skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiPressureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality and the hash both come from the native address, so equal proxies hash alike.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiPressureProxy)
      equal = (((ISsiPressureProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the native double unchanged; after Dispose the call goes out with a zero handle.
  /// </summary>
  public virtual double getPressure() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISsiPressureProxy_getPressure(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code hands back a zero pointer; the proxy never owns the object it
  /// wraps.
  /// </summary>
  public static ISsiPressureProxy getSsiPressure(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiPressureProxy_getSsiPressure(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPressureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPressureProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
