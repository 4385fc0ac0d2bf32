/*
 * Exposes a search parameter defined by absolute angles: a horizontal start angle, a horizontal
 * stop angle and a vertical angle. Each is read and written through its own native call on the
 * stored pointer. After every call the native pending-exception slot is checked, and any exception
 * found there is rethrown. If the native side records an error for a setter, it surfaces as a .NET
 * exception. Apart from these accessors, the class only manages its native pointer on top of
 * ISearchParameterProxy.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class ISearchParameterAbsoluteAnglesProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast entry point. This class keeps the
  /// original for its own accessors and delete call.
  /// </summary>
  internal ISearchParameterAbsoluteAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterAbsoluteAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterAbsoluteAnglesProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when owned, zeroes this class's pointer, then calls
  /// base.Dispose under the same lock. From then on, the accessors pass a zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterAbsoluteAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Matches only another ISearchParameterAbsoluteAnglesProxy with the same native address. Two
  /// disposed wrappers both hold zero and so compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISearchParameterAbsoluteAnglesProxy) {
      equals = (((ISearchParameterAbsoluteAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalStartAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check and no ordering check against the stop angle is made here. The value goes to
  /// native code unchanged.
  /// </summary>
  public virtual void setHorizontalStartAngle(double horizontalStartAngle) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(swigCPtr, horizontalStartAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getHorizontalStopAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHorizontalStopAngle(double horizontalStopAngle) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(swigCPtr, horizontalStopAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

#pragma warning restore 1591

}
