/*
 * Exposes a slope-distance calibration requirement: the minimum and maximum slope distance read
 * from a native object. The static getCalibrationRequirementSlopeDistance turns a generic
 * requirement into this type and returns a non-owning proxy, or null. The two getters call native
 * code with this proxy's pointer and rethrow any native error left pending. Dispose deletes the
 * native object only if this proxy owns it, then disposes the base part.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ICalibrationRequirementSlopeDistanceProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer upcast to the generic requirement type, while this class keeps the
  /// original for its own native calls.
  /// </summary>
  internal ICalibrationRequirementSlopeDistanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationRequirementSlopeDistanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationRequirementSlopeDistanceProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed after it, so a later call from
  /// the finalizer deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICalibrationRequirementSlopeDistanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Any object that is not of this type, including null, gives false; otherwise the two wrapped
  /// pointers are compared.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementSlopeDistanceProxy) {
      ICalibrationRequirementSlopeDistanceProxy other = (ICalibrationRequirementSlopeDistanceProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistanceMin() {
    // Each call reads the value from native code again; nothing is cached on the .NET side.
    double ret = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSlopeDistanceMax() {
    double ret = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationRequirementSlopeDistanceProxy getCalibrationRequirementSlopeDistance(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy iObj) {
    // A null requirement goes to native code as a zero pointer, and a zero pointer back gives
    // null.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy.getCPtr(iObj));
    // Ownership false means disposing the result leaves the native requirement alive for its
    // owner.
    ICalibrationRequirementSlopeDistanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementSlopeDistanceProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
