/*
 * Wraps a native tilt offset that is also an instrument error, exposing trunnion and sighting
 * values as doubles. getTiltOffset narrows an instrument error to this type, returning a
 * non-owning wrapper or null. Dispose runs this type's native delete when owned, then clears the
 * shared flag before handing off to the base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;
  using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ITiltOffsetProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the upcast pointer while this class keeps cPtr for calls such as
  /// getTrunnion.
  /// </summary>
  internal ITiltOffsetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITiltOffsetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltOffsetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltOffsetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before base.Dispose leaves one native delete for this object.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITiltOffsetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltOffsetProxy) {
      equal = ((ITiltOffsetProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }
/// <summary>
/// Both getters pass the raw native double through and check for a pending native exception before
/// returning it.
/// </summary>
public
virtual double getTrunnion() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITiltOffsetProxy_getTrunnion(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSighting() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITiltOffsetProxy_getSighting(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
public
static ITiltOffsetProxy getTiltOffset(IInstrumentErrorProxy iObj) {
    // A null iObj reaches native code as a zero pointer. A zero result yields null, and a nonzero
    // result is wrapped with cMemoryOwn false, so this wrapper never deletes the native object.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITiltOffsetProxy_getTiltOffset(IInstrumentErrorProxy.getCPtr(iObj));
    ITiltOffsetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltOffsetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
