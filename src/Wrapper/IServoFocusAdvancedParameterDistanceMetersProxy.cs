/*
 * Wraps a servo focus parameter that carries a distance in meters. Every get and set goes straight
 * through to the native object, and nothing is cached in managed fields. It derives from
 * IServoFocusAdvancedParameterProxy, which receives the upcast pointer, while this class keeps its
 * own pointer for deletion and for the accessors.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy support.</summary>
public class IServoFocusAdvancedParameterDistanceMetersProxy : IServoFocusAdvancedParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers exist for one object: the base holds the result of the upcast call, and this
  /// class holds cPtr as given.
  /// </summary>
  internal IServoFocusAdvancedParameterDistanceMetersProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterDistanceMetersProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static new HandleRef getCPtr(IServoFocusAdvancedParameterDistanceMetersProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServoFocusAdvancedParameterDistanceMetersProxy() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Because swigCMemOwn is cleared before base.Dispose, the base finds it false and only
          // zeroes its own handle, so only this type's delete runs.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusAdvancedParameterDistanceMetersProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    if (obj is IServoFocusAdvancedParameterDistanceMetersProxy)
      equality = (((IServoFocusAdvancedParameterDistanceMetersProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  virtual public double getDistanceMeters() {
    double ret = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterDistanceMetersProxy_getDistanceMeters(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void setDistanceMeters(double distanceMeters) {
    // The distance is passed unchanged with no managed range check. Any error the native call
    // records is thrown by the next line.
    BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterDistanceMetersProxy_setDistanceMeters(swigCPtr, distanceMeters);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
