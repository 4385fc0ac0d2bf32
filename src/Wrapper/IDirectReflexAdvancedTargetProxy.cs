/*
 * Wraps a native direct-reflex target object that adds weak-signal control and an adjustable
 * search range to the laser-pointer calls it inherits. Each public method passes this object's
 * pointer to one native entry point, then rethrows any exception the native side left pending
 * before it returns. The proxy's lifetime follows the native object: Dispose, or the finalizer,
 * deletes that object when this proxy owns it and then lets the base class clear its own pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDirectReflexAdvancedTargetProxy : IDirectReflexTargetProxy {
  /// <summary>
  /// Shadows the base field. This one holds the pointer as received, while the base class holds the
  /// copy converted by the upcast call, so calls made from this class use the unconverted address.
  /// </summary>
  internal new HandleRef swigCPtr;

  internal IDirectReflexAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexAdvancedTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is shared with the base class and cleared before the delete, so
          // base.Dispose, which checks the same flag, only zeroes its pointer instead of deleting
          // the object a second time.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDirectReflexAdvancedTargetProxy(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls, including the finalizer's, skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDirectReflexAdvancedTargetProxy) {
      // Equality means the same native address: two proxies over the same object are equal, and so
      // are any two disposed ones, whose handles are both zero.
      equal = ((IDirectReflexAdvancedTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool isUsingWeakSignal() {
    bool ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void useWeakSignal(bool weakSignal) {
    BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_useWeakSignal(swigCPtr, weakSignal);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDRSearchRangeMinLimit() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDRSearchRangeMaxLimit() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDRSearchRangeMin() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made on this side, and any error reported by the native call is rethrown on
  /// the next line.
  /// </summary>
  public virtual void setDRSearchRangeMin(double rangeMin) {
    BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(swigCPtr, rangeMin);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDRSearchRangeMax() {
    double ret = BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDRSearchRangeMax(double rangeMax) {
    BrimetoSsiTotalStationPINVOKE.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(swigCPtr, rangeMax);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
