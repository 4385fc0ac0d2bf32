/*
 * Wraps a native single-speed turn-to feature, with a settable speed and a read-only maximum
 * speed, all through native calls. The derived pointer is kept here for this class's entry points,
 * and the upcast pointer goes to the base. The ownership flag lives in the base and is shared by
 * both levels. Dispose deletes through this type's entry point first, then the base only zeroes
 * its pointer. Any exception pending after a native call is rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToFeatureSpeedProxy : ITurnToFeatureProxy {
  /// <summary>
  /// Pointer as this subclass; base methods such as getType use the base's upcast copy instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITurnToFeatureSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToFeatureSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is checked and cleared here so that base.Dispose, seeing false, skips its own
        // delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToFeatureSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base runs last so its pointer is cleared even when this proxy did not own the native
      // object.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToFeatureSpeedProxy) {
      equal = (((ITurnToFeatureSpeedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureSpeedProxy_getSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSpeed(double speed) {
    BrimetoSsiTotalStationPINVOKE.ITurnToFeatureSpeedProxy_setSpeed(swigCPtr, speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed side does not compare setSpeed input with this value; any limit is enforced
  /// natively, if at all.
  /// </summary>
  public virtual double getMaximumSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureSpeedProxy_getMaximumSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
