/*
 * Base wrapper for servo focus parameters: it owns or borrows a native parameter object and
 * reports which kind it is through getServoFocusParameterType. Its static helpers return the same
 * native parameter viewed as a specific subtype, or null when the native side hands back a zero
 * pointer. Subtype wrappers share swigCMemOwn with this class and clear it in their own Dispose
 * before calling this one.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface for servo focus parameters.</summary>
public class IServoFocusAdvancedParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subtype wrappers can clear it in their Dispose. This class then skips the
  /// base delete when their Dispose calls it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IServoFocusAdvancedParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(IServoFocusAdvancedParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServoFocusAdvancedParameterProxy() {
    Dispose();
  }
  /// <summary>
  /// Virtual so a subtype override runs its own delete first. When reached from there, swigCMemOwn
  /// is already false and only the handle is zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusAdvancedParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    if (obj is IServoFocusAdvancedParameterProxy)
      equality = (((IServoFocusAdvancedParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  virtual public ServoFocusParameterTypeProxy getServoFocusParameterType() {
    // The native integer is cast to the enum without a range check. An unknown value arrives as an
    // undefined ServoFocusParameterTypeProxy rather than as an error.
    ServoFocusParameterTypeProxy ret = (ServoFocusParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterProxy_getServoFocusParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IServoFocusAdvancedParameterDistanceMetersProxy getServoFocusAdvancedParameterDistanceMeters(IServoFocusAdvancedParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterDistanceMeters(IServoFocusAdvancedParameterProxy.getCPtr(iObj));
    // The subtype wrapper is non-owning, so disposing it never deletes the native object. A zero
    // result gives null, and a null iObj is sent as a zero pointer.
    IServoFocusAdvancedParameterDistanceMetersProxy ret = (cPtr == IntPtr.Zero) ? null : new IServoFocusAdvancedParameterDistanceMetersProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IServoFocusAdvancedParameterFocusModeProxy getServoFocusAdvancedParameterFocusMode(IServoFocusAdvancedParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterFocusMode(IServoFocusAdvancedParameterProxy.getCPtr(iObj));
    IServoFocusAdvancedParameterFocusModeProxy ret = (cPtr == IntPtr.Zero) ? null : new IServoFocusAdvancedParameterFocusModeProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public IServoFocusAdvancedParameterPositionStepProxy getServoFocusAdvancedParameterPositionStep(IServoFocusAdvancedParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterPositionStep(IServoFocusAdvancedParameterProxy.getCPtr(iObj));
    IServoFocusAdvancedParameterPositionStepProxy ret = (cPtr == IntPtr.Zero) ? null : new IServoFocusAdvancedParameterPositionStepProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
