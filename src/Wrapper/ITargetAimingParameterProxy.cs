/*
 * Base proxy for target-aiming parameters, which either owns or borrows a native parameter object
 * and reports its kind through getTargetAimingParameterType. It offers static converters to the
 * knob-speed and lost-target follow-time subtypes. The usual path is to read the type, then call
 * the matching converter, which returns null when the native conversion yields a zero pointer.
 * Converted proxies never own the object, so an owning source proxy must stay undisposed while
 * they are in use.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITargetAimingParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITargetAimingParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetAimingParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The subclass Dispose methods shown call this last, after clearing swigCMemOwn. The delete here
  /// therefore runs only for a proxy that still holds ownership at this level.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITargetAimingParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetAimingParameterProxy)
      equal = (((ITargetAimingParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TargetAimingParameterTypeProxy getTargetAimingParameterType() {
    TargetAimingParameterTypeProxy ret = (TargetAimingParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterProxy_getTargetAimingParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITargetAimingParameterLostTargetFollowTimeProxy getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy.getCPtr(iObj));
    // Created with ownership false. Disposing the result zeroes its pointers but leaves the native
    // object to whichever proxy owns it.
    ITargetAimingParameterLostTargetFollowTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetAimingParameterLostTargetFollowTimeProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITargetAimingParameterKnobSpeedProxy getTargetAimingParameterKnobSpeed(ITargetAimingParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterProxy_getTargetAimingParameterKnobSpeed(ITargetAimingParameterProxy.getCPtr(iObj));
    ITargetAimingParameterKnobSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetAimingParameterKnobSpeedProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
