/*
 * Wraps a native tilt observation on top of the total station observation wrapper and reads two
 * tilt components and a state from it. Each getter calls native code and then rethrows any
 * exception left pending there. Dispose deletes through this type's own native function and then
 * lets the base finish.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ITiltObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer and this class stores cPtr, so each level calls native code
  /// with the pointer type it expects.
  /// </summary>
  internal ITiltObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITiltObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared here, so when base.Dispose runs it skips its delete and only this
        // type's native delete is performed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITiltObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltObservationProxy) {
      equal = ((ITiltObservationProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }
/// <summary>
/// Returns the native double unchanged, with no conversion or validation here.
/// </summary>
public
virtual double getTrunnion() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITiltObservationProxy_getTrunnion(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSighting() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITiltObservationProxy_getSighting(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The state arrives as an int and is cast to TiltStateProxy without a range check.
  /// </summary>
  public virtual TiltStateProxy getState() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITiltObservationProxy_getState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TiltStateProxy)ret;
  }
}

}
