/*
 * Reads and sets a native horizontal-angle offset through BrimetoSsiTotalStationPINVOKE,
 * rethrowing any exception that native code left pending after each call.
 * getSsiHorizontalAngleAdjustment obtains this interface from a generic interface wrapper,
 * returning null when the native side returns zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiHorizontalAngleAdjustmentProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original one for its own calls.
  /// </summary>
  internal ISsiHorizontalAngleAdjustmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiHorizontalAngleAdjustmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiHorizontalAngleAdjustmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiHorizontalAngleAdjustmentProxy() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only when owned. Clearing the inherited flag first keeps
  /// base.Dispose from treating it as owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiHorizontalAngleAdjustmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is ISsiHorizontalAngleAdjustmentProxy)
        equal = (((ISsiHorizontalAngleAdjustmentProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setHorizontalAngleOffset(double horizontalAngleOffset) {
    // The double is passed to native code unchanged, and no range is checked here.
    BrimetoSsiTotalStationPINVOKE.ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(swigCPtr, horizontalAngleOffset);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getHorizontalAngleOffset() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiHorizontalAngleAdjustmentProxy getSsiHorizontalAngleAdjustment(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // The wrapper does not own the native object, so disposing it deletes nothing.
    ISsiHorizontalAngleAdjustmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiHorizontalAngleAdjustmentProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
