/*
 * Wraps a native fine-lock prism target as a subclass of the prism target proxy, with no methods
 * beyond pointer management. Construction passes an upcast pointer to the base, Equals and
 * GetHashCode go by this level's native address, and Dispose deletes the native object only when
 * owned before chaining to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IPrismFinelockTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismFinelockTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IPrismFinelockTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismFinelockTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IPrismFinelockTargetProxy(swigCPtr);
      }
      // Zeroing the handle makes later Dispose calls skip the delete.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrismFinelockTargetProxy)
      equal = (((IPrismFinelockTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
