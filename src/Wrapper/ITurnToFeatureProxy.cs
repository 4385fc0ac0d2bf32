/*
 * Base wrapper for a native turn-to feature object; it holds the native pointer and the ownership
 * flag that its speed, dual-speed and servo-focus subclasses share. It reports the feature's type.
 * Static helpers ask the native side to view a base object as one of those subclasses. Disposal
 * deletes the native object only when this proxy owns it. Each native call is followed by a check
 * that rethrows a pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must delete the native object; subclasses clear it before calling
  /// base.Dispose so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITurnToFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, which the static helpers below pass to native code when
  /// iObj is null.
  /// </summary>
  internal static HandleRef getCPtr(ITurnToFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zeroed, later calls, such as a second Dispose or the finalizer's, skip
      // deletion entirely.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToFeatureProxy) {
      equal = (((ITurnToFeatureProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Proxies that are equal by address always get the same hash, because both come from the same
    // truncated handle.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TurnToFeatureTypeProxy getType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureProxy_getType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast to the enum with no range check, so an unknown value passes
    // through unchanged.
    return (TurnToFeatureTypeProxy)ret;
  }

  public static ITurnToFeatureSpeedProxy getTurnToFeatureSpeed(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureProxy_getTurnToFeatureSpeed(ITurnToFeatureProxy.getCPtr(iObj));
    // A zero pointer means the native object is not of the requested kind and yields null. A match
    // is wrapped with ownership false, so disposing the result never deletes the object iObj
    // refers to.
    ITurnToFeatureSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureSpeedProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITurnToFeatureDualSpeedProxy getTurnToFeatureDualSpeed(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureProxy_getTurnToFeatureDualSpeed(ITurnToFeatureProxy.getCPtr(iObj));
    ITurnToFeatureDualSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureDualSpeedProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITurnToFeatureServoFocusProxy getTurnToFeatureServoFocus(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureProxy_getTurnToFeatureServoFocus(ITurnToFeatureProxy.getCPtr(iObj));
    ITurnToFeatureServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureServoFocusProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
