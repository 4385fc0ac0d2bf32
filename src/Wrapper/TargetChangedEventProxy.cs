/*
 * Wraps a native target-changed event object so managed code can create one from a target and read
 * that target back. Each instance holds a native pointer and an ownership flag. Dispose, called
 * directly or from the finalizer, deletes the native object only when the flag is set, then zeroes
 * the handle so later calls see a null pointer. After every native call, a pending exception is
 * checked and rethrown on the managed side.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TargetChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// second Dispose cannot free the object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TargetChangedEventProxy obj) {
    // A null wrapper maps to a zero handle, so native code receives a zero pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TargetChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TargetChangedEventProxy) {
      // Equality is identity of the native pointer: two wrappers around one native object compare
      // equal, and so do any two disposed wrappers, since both hold zero.
      equal = (((TargetChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TargetChangedEventProxy(ITargetProxy target) : this(BrimetoSsiTotalStationPINVOKE.new_TargetChangedEventProxy(ITargetProxy.getCPtr(target)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public ITargetProxy getTarget() {
    // The false flag makes the returned target non-owning, so disposing it never deletes the
    // native target.
    ITargetProxy ret = new ITargetProxy(BrimetoSsiTotalStationPINVOKE.TargetChangedEventProxy_getTarget(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
