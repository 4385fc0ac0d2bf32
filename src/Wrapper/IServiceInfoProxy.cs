/*
 * Wraps a native service-info object behind a managed handle and offers static accessors that each
 * ask the native side for one related sub-object. Each accessor passes the source pointer through
 * getCPtr. It wraps any non-zero result in a non-owning proxy and then rethrows any exception the
 * native call left pending in SWIGPendingException. Only a wrapper built by the public constructor
 * owns its native object, and only that wrapper deletes it on Dispose or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// proxy support</summary>
public class IServiceInfoProxy : IDisposable {
  /// <summary>
  /// Holds the native pointer for this wrapper. Dispose resets it to a zero handle, so a second
  /// Dispose finds nothing to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Accessor results are built with
  /// false, so disposing them leaves the object alive.
  /// </summary>
  protected bool swigCMemOwn;
  internal IServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper goes to native calls as a zero pointer instead of raising
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(IServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Covers wrappers that are never disposed explicitly. Dispose suppresses finalization, so the
  /// same cleanup does not run again from here.
  /// </summary>
  ~IServiceInfoProxy() {
    Dispose();
  }
  public virtual void Dispose() {
    // The lock serializes competing Dispose calls on one object. Clearing swigCMemOwn before the
    // delete means a repeated call cannot delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    // Equality compares native pointers, so two wrappers over the same native object are equal
    // even when only one of them owns it.
    if (obj is IServiceInfoProxy)
      equality = (((IServiceInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    // The 64-bit pointer is cast unchecked to int, which keeps only the low 32 bits. For example,
    // 0x100000010 and 0x10 both hash to 16. Equal wrappers still hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  static public INextServiceDateInfoProxy getNextServiceDateInfo(IServiceInfoProxy iObj) {
    // A null iObj reaches the native call as a zero pointer.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getNextServiceDateInfo(IServiceInfoProxy.getCPtr(iObj));
    // The result is wrapped with cMemoryOwn false, so disposing it never deletes the native
    // sub-object. A zero pointer yields null instead of a wrapper.
    INextServiceDateInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new INextServiceDateInfoProxy(cPtr, false);
    // The pending exception is checked only after wrapping. The wrapper just built is non-owning,
    // so dropping it on a throw releases nothing native.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IRuntimeInfoProxy getRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getRuntimeInfo(IServiceInfoProxy.getCPtr(iObj));
    IRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IRuntimeLeftInfoProxy getRuntimeLeftInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getRuntimeLeftInfo(IServiceInfoProxy.getCPtr(iObj));
    IRuntimeLeftInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeLeftInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IServiceRequiredInfoProxy getServiceRequiredInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getServiceRequiredInfo(IServiceInfoProxy.getCPtr(iObj));
    IServiceRequiredInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IServiceRequiredInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public ILaserNeedsServiceInfoProxy getLaserNeedsServiceInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getLaserNeedsServiceInfo(IServiceInfoProxy.getCPtr(iObj));
    ILaserNeedsServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserNeedsServiceInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public ILaserLowPowerRuntimeInfoProxy getLaserLowPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getLaserLowPowerRuntimeInfo(IServiceInfoProxy.getCPtr(iObj));
    ILaserLowPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserLowPowerRuntimeInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public ILaserHighPowerRuntimeInfoProxy getLaserHighPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServiceInfoProxy_getLaserHighPowerRuntimeInfo(IServiceInfoProxy.getCPtr(iObj));
    ILaserHighPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserHighPowerRuntimeInfoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership with true. This is the one path in this class
  /// where Dispose deletes.
  /// </summary>
  public IServiceInfoProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IServiceInfoProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
