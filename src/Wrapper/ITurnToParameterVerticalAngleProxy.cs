/*
 * Wraps a native turn-to parameter holding only a vertical angle, read and written through native
 * calls. The base receives the upcast pointer while this class keeps the derived one. Both levels
 * share the base's ownership flag. The type query is overridden to go through this class's entry
 * point. Dispose deletes through the derived entry point when owned, then hands over to the base.
 * Exceptions left pending by native code are rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToParameterVerticalAngleProxy : ITurnToParameterProxy {
  /// <summary>
  /// Pointer typed as this subclass; the base's copy is the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITurnToParameterVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToParameterVerticalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterVerticalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterVerticalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletion happens only if owned, and clearing the flag first stops the base from deleting
        // the same object.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToParameterVerticalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToParameterVerticalAngleProxy) {
      equal = (((ITurnToParameterVerticalAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Uses the vertical-angle entry point with the derived pointer, overriding the base query.
  /// </summary>
  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterVerticalAngleProxy_getTurnToParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterVerticalAngleProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value reaches native code unchanged; any rejection comes back as a pending exception
  /// thrown here.
  /// </summary>
  public virtual void setVerticalAngle(double verticalAngle) {
    BrimetoSsiTotalStationPINVOKE.ITurnToParameterVerticalAngleProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
