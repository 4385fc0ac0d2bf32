/*
 * Gives access to a native search-and-measure object as an ISsiMeasurementProxy. It adds no
 * operations of its own, only the lifetime, equality and cast members. getSsiSearchAndMeasure
 * yields a non-owning instance, and the measurement calls come from the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiSearchAndMeasureProxy : ISsiMeasurementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted to the measurement interface for the base, while swigCPtr keeps this
  /// type's pointer.
  /// </summary>
  internal ISsiSearchAndMeasureProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiSearchAndMeasureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSearchAndMeasureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSearchAndMeasureProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete, then chains to ISsiMeasurementProxy's Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiSearchAndMeasureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares native addresses, so only proxies of this exact kind over one object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiSearchAndMeasureProxy)
      equal = (((ISsiSearchAndMeasureProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ISsiSearchAndMeasureProxy getSsiSearchAndMeasure(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    // Returns null when native code gives a zero pointer; the proxy does not own the object.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiSearchAndMeasureProxy_getSsiSearchAndMeasure(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSearchAndMeasureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSearchAndMeasureProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
