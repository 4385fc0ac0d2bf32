/*
 * Managed handle for a native sensor. connect, disconnect and the queries pass the stored pointer
 * to native entry points, and after each call any exception that the native side left pending on
 * this thread is thrown here. Feature interfaces are requested by enum value: isSupported can be
 * checked first, and getInterface returns a non-owning proxy, or null for a zero pointer. Disposal
 * deletes the native sensor only when this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A native sensor: connection and access to its feature interfaces.</summary>
public class ISensorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISensorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISensorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorProxy() {
    Dispose();
  }

  /// <summary>
  /// Also runs from the finalizer. The lock and the zeroed handle make repeated calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void connect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_connect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disconnect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isConnected() {
    bool ret = BrimetoSsiCommonPINVOKE.ISensorProxy_isConnected(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SsiInterfaceTypeProxy interfaceType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISensorProxy_isSupported(swigCPtr, (int)interfaceType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISsiInterfaceProxy getInterface(SsiInterfaceTypeProxy interfaceType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorProxy_getInterface(swigCPtr, (int)interfaceType);
    // Built with ownership false, so disposing the returned proxy leaves the native interface
    // alive. The pointer is only wrapped here; the feature proxies' static get methods convert it
    // to a specific kind.
    ISsiInterfaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiInterfaceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
