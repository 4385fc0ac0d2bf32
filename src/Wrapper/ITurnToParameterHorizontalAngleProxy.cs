/*
 * Wraps a native turn-to parameter holding only a horizontal angle, read and written as a double
 * through native calls. Construction splits the pointer: the upcast form goes to the base and the
 * derived form stays here. The type query is overridden to use the derived pointer. Dispose
 * deletes through the derived entry point when owned, then calls the base, which finds ownership
 * already cleared. Pending native exceptions are rethrown after each call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToParameterHorizontalAngleProxy : ITurnToParameterProxy {
  /// <summary>
  /// Derived native pointer used by this class's entry points.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITurnToParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterHorizontalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when this proxy owns the object; the flag was just cleared so
          // base.Dispose will not delete again.
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToParameterHorizontalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToParameterHorizontalAngleProxy) {
      equal = (((ITurnToParameterHorizontalAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Answers through the horizontal-angle entry point instead of the base one.
  /// </summary>
  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterHorizontalAngleProxy_getTurnToParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side applies no range or unit conversion; native code receives the value as given.
  /// </summary>
  public virtual void setHorizontalAngle(double horizontalAngle) {
    BrimetoSsiTotalStationPINVOKE.ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
