/*
 * Wraps the relative-angles search parameter with getters and setters for the horizontal and
 * vertical angles, plus read-only minimum and maximum bounds, each a direct native call followed
 * by the pending-exception check. It keeps its own pointer alongside the upcast pointer held by
 * ISearchParameterProxy, and its Dispose releases its own pointer before handing off to the base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISearchParameterRelativeAnglesProxy : ISearchParameterProxy {
  /// <summary>
  /// Pointer to the derived native object. It hides the base class's private field of the same
  /// name, which holds the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast entry, while this class keeps the
  /// unconverted cPtr. Both refer to one native object, so only one of them may delete it.
  /// </summary>
  internal ISearchParameterRelativeAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterRelativeAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterRelativeAnglesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared swigCMemOwn here means base.Dispose below finds it false, so the
          // base only zeroes its handle and does not delete the object a second time.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterRelativeAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the derived handle has been reset, so both handles end up zero.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterRelativeAnglesProxy)
      equal = ((ISearchParameterRelativeAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    // No range check happens here: the value goes straight to the native object, and the bounds
    // can only be read through the getters below.
    BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getVerticalAngleMinimum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngleMaximum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalAngleMinimum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
