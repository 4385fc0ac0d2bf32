/*
 * Base wrapper for the native measurement parameter types, holding the upcast native handle and
 * the ownership flag that the derived wrappers share. getMeasurementParameterType reports which
 * kind a parameter is. The static getters turn a base wrapper into one of six derived wrappers by
 * asking the native side for the matching interface. Each getter returns null when the native side
 * yields no pointer, so a caller can probe a parameter for each kind in turn.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Derived Dispose methods read and clear
  /// it, so it is the single ownership flag for the whole hierarchy.
  /// </summary>
  protected bool swigCMemOwn;

  internal IMeasurementParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Virtual so derived wrappers can delete through their own entry point first; by the time they
  /// call this, swigCMemOwn is false and only the handle is zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementParameterProxy) {
      equal = (((IMeasurementParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual MeasurementParameterTypeProxy getMeasurementParameterType() {
    // The native int is cast to MeasurementParameterTypeProxy without any range check.
    MeasurementParameterTypeProxy ret = (MeasurementParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side gives back a zero pointer. Otherwise the wrapper is built
  /// with ownership false, so disposing it never deletes the native object, and it stays usable
  /// only while that object lives.
  /// </summary>
  public static IMeasurementParameterDistancePrecisionProxy getMeasurementParameterDistancePrecision(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterDistancePrecisionProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterDistancePrecisionProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as getMeasurementParameterDistancePrecision: a null iObj is sent as a
  /// zero handle, and a zero result becomes null rather than a wrapper around IntPtr.Zero.
  /// </summary>
  public static IMeasurementParameterModeProxy getMeasurementParameterMode(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterMode(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterModeProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMeasurementParameterPointListProxy getMeasurementParameterPointList(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterPointList(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterPointListProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterPointListProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMeasurementParameterEdmTimeoutProxy getMeasurementParameterEdmTimeout(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterEdmTimeout(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterEdmTimeoutProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterEdmTimeoutProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMeasurementParameterAngleProxy getMeasurementParameterAngle(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterAngle(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMeasurementParameterDistanceProxy getMeasurementParameterDistance(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IMeasurementParameterProxy_getMeasurementParameterDistance(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterDistanceProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterDistanceProxy(cPtr, false);
    // The pending-exception check runs after the wrapper is built, so on a native error the
    // non-owning wrapper is simply dropped and nothing is deleted.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
