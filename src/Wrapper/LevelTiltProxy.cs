/*
 * Wraps a native tilt reading and exposes its tilt state and its trunnion and sighting values
 * through virtual getters. Each getter reads the native object and rethrows any exception recorded
 * in SWIGPendingException during the call. Ownership follows the flag given to the internal
 * constructor, and only an owning wrapper deletes the native reading on Dispose or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native tilt reading: state, trunnion and sighting tilt.
/// </summary>
public class LevelTiltProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LevelTiltProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LevelTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LevelTiltProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_LevelTiltProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address. Two wrappers over the same native reading are equal, and so are
  /// any two disposed wrappers, whose handles are both zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LevelTiltProxy)
      equal = (((LevelTiltProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to an int. Equal handles still give equal hashes, as Equals
    // requires.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TiltStateProxy getTiltState() {
    // The native result is cast straight to TiltStateProxy without a range check.
    TiltStateProxy ret = (TiltStateProxy)BrimetoSsiTotalStationPINVOKE.LevelTiltProxy_getTiltState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTrunnion() {
    double ret = BrimetoSsiTotalStationPINVOKE.LevelTiltProxy_getTrunnion(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSighting() {
    double ret = BrimetoSsiTotalStationPINVOKE.LevelTiltProxy_getSighting(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
