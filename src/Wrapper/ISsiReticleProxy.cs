/*
 * Reads and sets reticle brightness on a native object through a managed proxy. getSsiReticle
 * wraps the native pointer without ownership. getReticleBrightness and setReticleBrightness
 * forward the stored handle to native code and rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiReticleProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base holds the converted pointer and this class keeps the original for reticle calls.
  /// </summary>
  internal ISsiReticleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiReticleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiReticleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiReticleProxy() {
    Dispose();
  }

  /// <summary>
  /// Native delete happens only when owned; the handle is then zeroed so later calls are harmless.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiReticleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equal when both proxies wrap the same native address.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiReticleProxy)
      equal = (((ISsiReticleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Low 32 bits of the address, matching the equality above.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The int comes straight from native code with no managed range check.
  /// </summary>
  public virtual int getReticleBrightness() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiReticleProxy_getReticleBrightness(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchecked, so any limit on brightness is enforced there, if at
  /// all.
  /// </summary>
  public virtual void setReticleBrightness(int brightness) {
    BrimetoSsiTotalStationPINVOKE.ISsiReticleProxy_setReticleBrightness(swigCPtr, brightness);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiReticleProxy getSsiReticle(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    // A zero pointer yields null, and the proxy never deletes the object it wraps.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiReticleProxy_getSsiReticle(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiReticleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiReticleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
