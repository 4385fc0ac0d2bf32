/*
 * Adds a read accessor and a write accessor for a native line-of-sight value to
 * ISearchParameterProxy. Each forwards to one native entry point and rethrows any exception the
 * native side left pending. Ownership of the native object follows cMemoryOwn, and Dispose frees
 * it at most once before handing over to the base class.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

/// <summary>
/// Wraps the native line-of-sight search parameter.
/// </summary>
public class ISearchParameterLineOfSightProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class. This class keeps the unconverted one, which its
  /// accessors and delete call use.
  /// </summary>
  internal ISearchParameterLineOfSightProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterLineOfSightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterLineOfSightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterLineOfSightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterLineOfSightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Identity is the native address, so two wrappers created over one native parameter compare
  /// equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISearchParameterLineOfSightProxy) {
      equals = (((ISearchParameterLineOfSightProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getLineOfSight() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterLineOfSightProxy_getLineOfSight(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the double through unchanged; no range check is made in managed code.
  /// </summary>
  public virtual void setLineOfSight(double lineOfSight) {
    BrimetoSsiTotalStationPINVOKE.ISearchParameterLineOfSightProxy_setLineOfSight(swigCPtr, lineOfSight);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

#pragma warning restore 1591

}
