/*
 * Wraps a native tilt-changed event that carries a level tilt. One constructor builds the event
 * from a LevelTiltProxy, and another copies an existing event. Both produce a native object owned
 * by this wrapper. Dispose, or the finalizer, deletes that object once and zeroes the handle.
 * Equality and hashing are based on the native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TiltChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. It is cleared before deletion, so a finalizer run after an explicit Dispose
  /// does not delete the object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal TiltChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TiltChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TiltChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after disposal keeps the finalizer from running this path a
      // second time.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltChangedEventProxy) {
      // Two wrappers are equal only when they point at the same native object. A copy made by the
      // copy constructor holds a different pointer, so it compares unequal.
      equal = (((TiltChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is folded to 32 bits, so equal pointers always give equal hashes, as Equals
    // requires.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TiltChangedEventProxy(LevelTiltProxy tilt) : this(BrimetoSsiTotalStationPINVOKE.new_TiltChangedEventProxy__SWIG_0(LevelTiltProxy.getCPtr(tilt)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public LevelTiltProxy getTilt() {
    // Unlike non-owning getters, this passes true, so the returned LevelTiltProxy owns its native
    // object and deletes it when disposed.
    LevelTiltProxy ret = new LevelTiltProxy(BrimetoSsiTotalStationPINVOKE.TiltChangedEventProxy_getTilt(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor. copyMe's pointer is passed to native code, and the result is a new native
  /// object owned by this wrapper. A null copyMe passes a zero pointer.
  /// </summary>
  public TiltChangedEventProxy(TiltChangedEventProxy copyMe) : this(BrimetoSsiTotalStationPINVOKE.new_TiltChangedEventProxy__SWIG_1(TiltChangedEventProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
