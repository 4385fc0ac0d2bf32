/*
 * Wraps a servo focus parameter that sets the focus position as an integer step, with getters for
 * the current, minimum and maximum step. Each call reaches the native object through swigCPtr and
 * checks SWIGPendingException afterwards. The bounds are therefore read fresh on every call and
 * never cached.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy support.</summary>
public class IServoFocusAdvancedParameterPositionStepProxy : IServoFocusAdvancedParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps cPtr for this type's calls, and the base gets the upcast form.
  /// </summary>
  internal IServoFocusAdvancedParameterPositionStepProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterPositionStepProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static new HandleRef getCPtr(IServoFocusAdvancedParameterPositionStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServoFocusAdvancedParameterPositionStepProxy() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag first makes base.Dispose, which checks the same flag, skip
          // its own delete.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusAdvancedParameterPositionStepProxy(swigCPtr);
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
    // A base-typed wrapper of the same native object fails this type test and compares unequal.
    if (obj is IServoFocusAdvancedParameterPositionStepProxy)
      equality = (((IServoFocusAdvancedParameterPositionStepProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The bounds come back from the native object. Nothing here stores them or applies them to
  /// setPositionStep.
  /// </summary>
  virtual public int getMinimumPositionStep() {
    int ret = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterPositionStepProxy_getMinimumPositionStep(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public int getMaximumPositionStep() {
    int ret = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterPositionStepProxy_getMaximumPositionStep(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void setPositionStep(int positionStep) {
    // The step is sent as given, with no managed check against the minimum or maximum. Any native
    // error is thrown on the next line.
    BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterPositionStepProxy_setPositionStep(swigCPtr, positionStep);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public int getPositionStep() {
    int ret = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterPositionStepProxy_getPositionStep(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
