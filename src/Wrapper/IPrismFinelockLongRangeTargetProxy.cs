/*
 * Wraps a native fine-lock long-range prism target as a subclass of the fine-lock target proxy,
 * adding no operations of its own. It only manages the native pointer: the base gets an upcast
 * pointer, equality and hashing use this level's address, and Dispose deletes the object when
 * owned, zeroes the handle and chains to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IPrismFinelockLongRangeTargetProxy : IPrismFinelockTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismFinelockLongRangeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrismFinelockLongRangeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismFinelockLongRangeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockLongRangeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IPrismFinelockLongRangeTargetProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Suppressing finalization here also covers the base classes, since they are parts of the same
    // object.
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrismFinelockLongRangeTargetProxy)
      equal = (((IPrismFinelockLongRangeTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
