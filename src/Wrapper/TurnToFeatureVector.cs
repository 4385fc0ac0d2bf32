/*
 * Holds a native list of turn-to features that .NET code fills one at a time with Add and then
 * hands by pointer, through getCPtr, to the TurnToSettingsProxy constructor. Nothing can be read
 * back from it here. The native list is deleted only when this wrapper owns it, from Dispose or
 * the finalizer, and at most once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of turn-to features, filled from .NET.
/// </summary>
public class TurnToFeatureVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToFeatureVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurnToFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a later Dispose, including one from the
          // finalizer, cannot free the same list again.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurnToFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(ITurnToFeatureProxy x) {
    // The feature crosses as its native pointer; a pending native exception from the add is
    // rethrown before Add returns.
    BrimetoSsiTotalStationPINVOKE.TurnToFeatureVector_Add(swigCPtr, ITurnToFeatureProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TurnToFeatureVector() : this(BrimetoSsiTotalStationPINVOKE.new_TurnToFeatureVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
