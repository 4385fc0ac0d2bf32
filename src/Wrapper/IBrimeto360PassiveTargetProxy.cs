/*
 * Wraps a native passive 360 target with no members beyond lifetime handling and identity: the
 * constructor passes an upcast pointer to IPrismAdvancedTargetProxy, Dispose frees this level and
 * then calls the base Dispose, and equality follows the native address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Passive 360 target.
/// </summary>
public class IBrimeto360PassiveTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimeto360PassiveTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IBrimeto360PassiveTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrimeto360PassiveTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360PassiveTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IBrimeto360PassiveTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equal only when both wrappers hold the same native address, so two wrappers of one native
    // object compare equal; disposed wrappers all hold zero and so also compare equal.
    if (obj is IBrimeto360PassiveTargetProxy)
      equal = (((IBrimeto360PassiveTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
