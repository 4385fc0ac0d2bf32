/*
 * Exposes the knob-speed kind of target-aiming parameter as a subtype of the general parameter
 * proxy. It overrides getTargetAimingParameterType to query the native object through its own
 * pointer. It adds a getter and setter for the mode, each passing the enum as int and throwing any
 * native error queued during the call. Disposal deletes the native object here when owned, then
 * runs the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

//! Defines the knob speed mode. */
public class ITargetAimingParameterKnobSpeedProxy : ITargetAimingParameterProxy {
  private HandleRef swigCPtr;

  internal ITargetAimingParameterKnobSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterKnobSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetAimingParameterKnobSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterKnobSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base field. Clearing it first makes
        // ITargetAimingParameterProxy.Dispose skip its own delete and only zero its pointer, so
        // the object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITargetAimingParameterKnobSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetAimingParameterKnobSpeedProxy)
      equal = (((ITargetAimingParameterKnobSpeedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TargetAimingParameterTypeProxy getTargetAimingParameterType() {
    // Calls the entry point specific to this type rather than the base one, passing this level's
    // pointer instead of the upcast one.
    TargetAimingParameterTypeProxy ret = (TargetAimingParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterKnobSpeedProxy_getTargetAimingParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual KnobSpeedModeProxy getKnobSpeedMode() {
    KnobSpeedModeProxy ret = (KnobSpeedModeProxy)BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterKnobSpeedProxy_getKnobSpeedMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setKnobSpeedMode(KnobSpeedModeProxy mode) {
    BrimetoSsiTotalStationPINVOKE.ITargetAimingParameterKnobSpeedProxy_setKnobSpeedMode(swigCPtr, (int)mode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
