/*
 * Wraps a native status-light configuration object, with getters and setters for light type, state
 * and brightness. Each forwards through P/Invoke with the stored pointer and then throws any
 * native error queued during the call. The creator decides ownership through the constructor flag.
 * Dispose, whether called directly or from the finalizer, deletes the native object only when that
 * flag is set, then zeroes the pointer so later calls pass a zero handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

//! This interface allows to configure a light. */
public class IStatusLightConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this proxy is responsible for deleting the native object. It is cleared before
  /// the delete, so the delete runs at most once per proxy.
  /// </summary>
  protected bool swigCMemOwn;

  internal IStatusLightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStatusLightConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStatusLightConfigurationProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises a user call with the finalizer's call. A second Dispose finds the zero
  /// handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IStatusLightConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Equality is by native address alone, so two proxies wrapping the same object compare equal.
    // Two disposed proxies, whose handles are both zero, also compare equal.
    bool equal = false;
    if (obj is IStatusLightConfigurationProxy)
      equal = (((IStatusLightConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual StatusLightTypeProxy getLightType() {
    StatusLightTypeProxy ret = (StatusLightTypeProxy)BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_getLightType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StatusLightStateVector listSupportedStatusLightStates() {
    // The returned vector is created with ownership true, so it deletes its own native storage
    // when disposed, independent of this proxy.
    StatusLightStateVector ret = new StatusLightStateVector(BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_listSupportedStatusLightStates(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(StatusLightStateProxy state) {
    // The enum is passed as its int value, and an undefined value is not rejected here, since C#
    // enum casts do not validate.
    bool ret = BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_isSupported(swigCPtr, (int)state);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StatusLightStateProxy getLightState() {
    StatusLightStateProxy ret = (StatusLightStateProxy)BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_getLightState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLightState(StatusLightStateProxy state) {
    BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_setLightState(swigCPtr, (int)state);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getBrightness() {
    int ret = BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_getBrightness(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBrightness(int value) {
    BrimetoSsiTotalStationPINVOKE.IStatusLightConfigurationProxy_setBrightness(swigCPtr, value);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
