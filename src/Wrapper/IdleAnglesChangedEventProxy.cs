/*
 * Wraps a native event object carrying spherical angles, and can also create one from managed
 * code. The public constructor builds the native event from a SphericalAnglesProxy and owns it.
 * getAngles reads the angles back without taking ownership. Dispose deletes the native event only
 * when owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class IdleAnglesChangedEventProxy : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IdleAnglesChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IdleAnglesChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IdleAnglesChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IdleAnglesChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IdleAnglesChangedEventProxy) {
      equal = ((IdleAnglesChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates the native event and marks this proxy as its owner. A null angles argument is passed
  /// as a zero handle, and any native failure is rethrown after construction.
  /// </summary>
  public IdleAnglesChangedEventProxy(SphericalAnglesProxy angles) : this(BrimetoSsiTotalStationPINVOKE.new_IdleAnglesChangedEventProxy(SphericalAnglesProxy.getCPtr(angles)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public SphericalAnglesProxy getAngles() {
    // The false flag means the returned proxy does not own the native angles, so disposing it does
    // not delete them.
    SphericalAnglesProxy ret = new SphericalAnglesProxy(BrimetoSsiTotalStationPINVOKE.IdleAnglesChangedEventProxy_getAngles(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
