/*
 * Wraps one native switch-to-target object so managed code can set and read its position as
 * spherical angles, while inheriting the target behavior of the classes above it. The constructor
 * hands the base an upcast pointer, so each level keeps its own handle to the same native object,
 * and only this level's handle is stored here. Dispose releases this level, then calls
 * base.Dispose inside the same lock. After each native call, any error the native side left
 * pending is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IBrimetoMultiTrackMachineControlSwitchToTargetProxy : IBrimetoMultiTrackMachineControlTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimetoMultiTrackMachineControlSwitchToTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackMachineControlSwitchToTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so the native call receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal new static HandleRef getCPtr(IBrimetoMultiTrackMachineControlSwitchToTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackMachineControlSwitchToTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IBrimetoMultiTrackMachineControlSwitchToTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrimetoMultiTrackMachineControlSwitchToTargetProxy) {
      equal = (((IBrimetoMultiTrackMachineControlSwitchToTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setPosition(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) {
    BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackMachineControlSwitchToTargetProxy_setPosition(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getPosition() {
    // The returned angles are wrapped with ownership, so disposing or finalizing them deletes that
    // native object.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.IBrimetoMultiTrackMachineControlSwitchToTargetProxy_getPosition(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
