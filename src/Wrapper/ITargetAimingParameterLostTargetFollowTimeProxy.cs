/*
 * Exposes the lost-target follow time, a double, as a subtype of the target-aiming parameter
 * proxy. Reads and writes go straight to the native object through this level's pointer. Any error
 * the native side queues during the call is thrown afterwards, so a failure surfaces as an
 * exception rather than a return value. The base keeps the upcast pointer and is disposed after
 * this level clears the shared ownership flag.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

//! Defines the maximum time prism can be lost and instrument still try to find it. */
public class ITargetAimingParameterLostTargetFollowTimeProxy : ITargetAimingParameterProxy {
  /// <summary>
  /// Points at the derived native object. Equals and GetHashCode use it, so two proxies of this
  /// type are equal only when they wrap the same address.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITargetAimingParameterLostTargetFollowTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetAimingParameterLostTargetFollowTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterLostTargetFollowTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITargetAimingParameterLostTargetFollowTimeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetAimingParameterLostTargetFollowTimeProxy)
      equal = (((ITargetAimingParameterLostTargetFollowTimeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TargetAimingParameterTypeProxy getTargetAimingParameterType() {
    TargetAimingParameterTypeProxy ret = (TargetAimingParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLostTargetFollowTime() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLostTargetFollowTime(double lostTargetFollowTime) {
    // No range check happens on this side. Any limit the native object enforces shows up only
    // through the pending-error check that follows.
    BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(swigCPtr, lostTargetFollowTime);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
