/*
 * Wraps a native green high-power laser target with get and set pairs for laser mode and distance,
 * plus a read-only state. Every accessor calls native code through swigCPtr and then rethrows any
 * exception the native side left pending. A failed set therefore surfaces as a managed exception
 * after the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. The first clears the handle, and
  /// the rest skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserTargetProxy)
      equal = (((IGreenHighPowerLaserTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setLaserMode(GreenHighPowerLaserModeProxy laserMode) {
    // The enum goes to native code as its underlying integer, and the mode value is not checked on
    // this side.
    BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_setLaserMode(swigCPtr, (int)laserMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GreenHighPowerLaserModeProxy getLaserMode() {
    // Casting the native integer back to the enum does no range check, so an unnamed value comes
    // through unchanged.
    GreenHighPowerLaserModeProxy ret = (GreenHighPowerLaserModeProxy)BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getLaserMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDistance(double distance) {
    // The distance is passed as given, with no range check or unit conversion in this wrapper.
    BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_setDistance(swigCPtr, distance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GreenHighPowerLaserStateProxy getState() {
    // Uses the same integer-to-enum cast as getLaserMode; the state can only be read here.
    GreenHighPowerLaserStateProxy ret = (GreenHighPowerLaserStateProxy)BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
