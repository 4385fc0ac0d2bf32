/*
 * Gives managed code a native temperature reading. getSsiTemperature converts a generic interface
 * proxy to this type. getTemperature returns the native double, unless the native side left an
 * exception pending, which is thrown instead. Dispose frees the native object only when this
 * wrapper owns it, then hands over to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTemperatureProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  internal ISsiTemperatureProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTemperatureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTemperatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same Dispose path; Dispose suppresses finalization, so an explicitly
  /// disposed wrapper is not finalized again.
  /// </summary>
  ~ISsiTemperatureProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTemperatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTemperatureProxy)
      equal = (((ISsiTemperatureProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getTemperature() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISsiTemperatureProxy_getTemperature(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiTemperatureProxy getSsiTemperature(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTemperatureProxy_getSsiTemperature(ISsiInterfaceProxy.getCPtr(iObj));
    // Non-owning result; null when the native side returns a zero pointer.
    ISsiTemperatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTemperatureProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
