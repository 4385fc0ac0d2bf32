/*
 * Exposes a native target-management interface. getSsiTargets converts a generic interface proxy
 * to this type. Callers can then list or check the supported target types, create a target, read
 * or set the current one, and register change listeners. Each method passes swigCPtr to its native
 * call, then throws any exception the native side left pending before returning. Ownership differs
 * by method: created targets and type lists are owned by the wrapper, while the current target is
 * borrowed.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTargetsProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  internal ISsiTargetsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTargetsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A repeat call finds swigCPtr already zero and skips the delete. swigCMemOwn is cleared
      // before the delete, so this wrapper frees the native object at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTargetsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTargetsProxy)
      equal = (((ISsiTargetsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The hash is the pointer truncated to int, so wrappers equal under Equals hash alike; a
    // handle of 0x100000010, for example, hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addTargetChangedListener(ITargetChangedListenerProxy listener) {
    // The listener goes through getCPtr, so a null listener reaches the native side as a zero
    // pointer.
    BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_addTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTargetChangedListener(ITargetChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_removeTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TargetTypeVector listSupportedTargetTypes() {
    // Created as owning, so disposing the returned vector frees the native list.
    TargetTypeVector ret = new TargetTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_listSupportedTargetTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetSupported(TargetTypeProxy targetType) {
    // The enum is passed to the native call as its int value.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_isTargetSupported(swigCPtr, (int)targetType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITargetProxy createTarget(TargetTypeProxy targetType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_createTarget(swigCPtr, (int)targetType);
    // Owning wrapper: disposing the returned target deletes the native one; a zero pointer yields
    // null.
    ITargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITargetProxy getCurrentTarget() {
    // No zero check and not owning: a proxy object is constructed even for a zero pointer, and
    // disposing it leaves the native current target in place.
    ITargetProxy ret = new ITargetProxy(BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_getCurrentTarget(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTarget(ITargetProxy target) {
    BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_setTarget(swigCPtr, ITargetProxy.getCPtr(target));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTargetsProxy getSsiTargets(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTargetsProxy_getSsiTargets(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiTargetsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetsProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
