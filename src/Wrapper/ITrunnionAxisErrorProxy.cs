/*
 * Wraps the native trunnion-axis error, a kind of instrument error, and exposes its angle as a
 * double. A static accessor turns a generic instrument error into this type on the native side. It
 * returns a wrapper that does not own the object, or null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITrunnionAxisErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(ITrunnionAxisErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrunnionAxisErrorProxy) {
      equal = (((ITrunnionAxisErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITrunnionAxisErrorProxy_getAngle(swigCPtr);
    // The value is read before the error check, so when native code flagged a failure, the
    // exception replaces the returned number.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITrunnionAxisErrorProxy getTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITrunnionAxisErrorProxy_getTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    // Constructed without ownership. The view shares iObj's native object, so it must not be used
    // after iObj is disposed, and disposing it leaves that object in place.
    ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
