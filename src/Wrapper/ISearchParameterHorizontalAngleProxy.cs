/*
 * Exposes a search parameter holding one horizontal angle, with minimum and maximum bounds
 * supplied by native code, on top of ISearchParameterProxy. Each accessor calls its native entry
 * point with the stored pointer and rethrows any exception the native side left pending. Reading
 * the bounds before calling setHorizontalAngle lets a caller keep the value inside the range the
 * native object reports.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class ISearchParameterHorizontalAngleProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterHorizontalAngleProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before the delete. A repeated call then finds a zero handle and goes
  /// straight to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterHorizontalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISearchParameterHorizontalAngleProxy) {
      equals = (((ISearchParameterHorizontalAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  /// <summary>
  /// Uses the low 32 bits of the address, so wrappers over different objects can share a hash code
  /// while Equals still tells them apart.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed unchanged, without comparing it to getHorizontalAngleMinimum or
  /// getHorizontalAngleMaximum. Any error the native side records is rethrown after the call.
  /// </summary>
  public virtual void setHorizontalAngle(double horizontalAngle) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getHorizontalAngleMinimum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
