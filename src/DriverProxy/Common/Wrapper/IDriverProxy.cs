/*
 * Creates a native driver from a library name and creates sensor wrappers from it. The public
 * constructor builds an owning wrapper, so Dispose deletes the native driver. A failure during
 * creation is rethrown right after the native call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>The native driver, loaded by library name; it creates the sensors.</summary>
public class IDriverProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IDriverProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDriverProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IDriverProxy(string libraryName) : this(BrimetoSsiCommonPINVOKE.new_IDriverProxy(libraryName), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ISensorProxy createSensor() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IDriverProxy_createSensor(swigCPtr);
    // Each sensor is an owning wrapper that the caller must dispose. A zero native pointer yields
    // null instead of a wrapper.
    ISensorProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
