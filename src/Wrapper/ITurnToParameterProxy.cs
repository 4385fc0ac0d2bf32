/*
 * Base wrapper for a native turn-to parameter, shared by the horizontal-angle, vertical-angle and
 * spherical-angles subclasses. It holds the base native pointer and the ownership flag those
 * subclasses also use. getTurnToParameterType is virtual so each subclass can answer through its
 * own entry point. Static helpers ask native code to view a base object as a subclass and return
 * null when it is not one. Every native call ends with a check that rethrows a pending native
 * exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; subclass Dispose methods clear it first so this
  /// class never deletes a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITurnToParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy turns into a zero handle, which the static cast helpers pass on unchanged.
  /// </summary>
  internal static HandleRef getCPtr(ITurnToParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this), so concurrent or repeated calls find the handle already zeroed and do
  /// nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToParameterProxy) {
      equal = (((ITurnToParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Derived from the same handle as Equals, so equal proxies share a hash; a truncated 64-bit
    // address can collide with another.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Virtual: on a subclass instance this call dispatches to the subclass override and its native
  /// entry point.
  /// </summary>
  public virtual TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterProxy_getTurnToParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TurnToParameterTypeProxy)ret;
  }

  public static ITurnToParameterHorizontalAngleProxy getTurnToParameterHorizontalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToParameterProxy_getTurnToParameterHorizontalAngle(ITurnToParameterProxy.getCPtr(iObj));
    // Zero means the object is not a horizontal-angle parameter, so null is returned; a non-zero
    // result is wrapped without ownership, so its lifetime stays with iObj's owner.
    ITurnToParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterHorizontalAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITurnToParameterVerticalAngleProxy getTurnToParameterVerticalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToParameterProxy_getTurnToParameterVerticalAngle(ITurnToParameterProxy.getCPtr(iObj));
    ITurnToParameterVerticalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterVerticalAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for the spherical-angles view: null on mismatch, and a non-owning wrapper on
  /// success.
  /// </summary>
  public static ITurnToParameterAngleProxy getTurnToParameterAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITurnToParameterProxy_getTurnToParameterAngle(ITurnToParameterProxy.getCPtr(iObj));
    ITurnToParameterAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
