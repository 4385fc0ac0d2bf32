/*
 * Exposes an EDM range minimum and maximum, read as doubles, for the object behind a native
 * pointer, and offers a static conversion from the common IInstrumentEdmRangeProxy wrapper. Each
 * read passes the stored HandleRef to a BrimetoSsiTotalStationPINVOKE function. If that class then
 * reports a pending exception, the read throws it instead of returning. Whether Dispose deletes
 * the native object depends on the ownership flag given at construction.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentEdmRangeTotalStationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentEdmRangeProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the Upcast call, while this class keeps cPtr as given,
  /// so each level holds its own handle.
  /// </summary>
  internal IInstrumentEdmRangeTotalStationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IInstrumentEdmRangeTotalStationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IInstrumentEdmRangeTotalStationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentEdmRangeTotalStationProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed after it, so a
  /// repeated Dispose, such as the finalizer's, deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IInstrumentEdmRangeTotalStationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentEdmRangeTotalStationProxy)
      equal = (((IInstrumentEdmRangeTotalStationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getEdmRangeMinimum() {
    double ret = BrimetoSsiTotalStationPINVOKE.IInstrumentEdmRangeTotalStationProxy_getEdmRangeMinimum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getEdmRangeMaximum() {
    double ret = BrimetoSsiTotalStationPINVOKE.IInstrumentEdmRangeTotalStationProxy_getEdmRangeMaximum(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IInstrumentEdmRangeTotalStationProxy getInstrumentEdmRangeTotalStation(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentEdmRangeProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IInstrumentEdmRangeTotalStationProxy_getInstrumentEdmRangeTotalStation(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentEdmRangeProxy.getCPtr(iObj));
    // A zero pointer becomes null. Otherwise the wrapper is built without ownership, so disposing
    // it never deletes the native object.
    IInstrumentEdmRangeTotalStationProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentEdmRangeTotalStationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
