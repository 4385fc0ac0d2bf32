/*
 * Wraps a native turn-to settings object built from one turn-to parameter and a
 * TurnToFeatureVector, which are both passed to the native constructor as raw pointers. The public
 * constructor creates an object this wrapper owns, while the internal one wraps an existing
 * pointer with the ownership it is given. Equality and hashing go by native address, not by the
 * settings' content.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native turn-to settings: where to turn and the features to use.
/// </summary>
public class TurnToSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurnToSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurnToSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToSettingsProxy)
      equal = (((TurnToSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // On a 64-bit address the cast keeps only the low 32 bits; equal wrappers share the full
    // address, so they still hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter, TurnToFeatureVector features) : this(BrimetoSsiTotalStationPINVOKE.new_TurnToSettingsProxy(ITurnToParameterProxy.getCPtr(parameter), TurnToFeatureVector.getCPtr(features)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
