/*
 * Root wrapper for a native joystick turn. It holds the pointer and the swigCMemOwn flag that its
 * subclasses share, and it reads the turn type. It also converts a wrapper to its
 * variable-direction or preset-direction form. Both conversions return wrappers that do not own
 * the native object, or null when the conversion yields a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IJoystickTurnProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor and cleared by whichever Dispose deletes the native object first.
  /// Because subclasses clear it before calling this class's Dispose, the object is not deleted a
  /// second time here.
  /// </summary>
  protected bool swigCMemOwn;

  internal IJoystickTurnProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IJoystickTurnProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IJoystickTurnProxy() {
    Dispose();
  }

  /// <summary>
  /// Zeroes only this class's own handle. IJoystickTurnPresetDirectionProxy and
  /// IJoystickTurnVariableDirectionProxy call this after zeroing theirs.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IJoystickTurnProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IJoystickTurnProxy)
      equal = (((IJoystickTurnProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual JoystickTurnTypeProxy getJoystickTurnType() {
    int ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnProxy_getJoystickTurnType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (JoystickTurnTypeProxy)ret;
  }

  public static IJoystickTurnVariableDirectionProxy getJoystickTurnVariableDirection(IJoystickTurnProxy iObj) {
    // Passing null sends a zero handle to the conversion, because getCPtr maps null to IntPtr.Zero
    // instead of throwing.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IJoystickTurnProxy_getJoystickTurnVariableDirection(IJoystickTurnProxy.getCPtr(iObj));
    IJoystickTurnVariableDirectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnVariableDirectionProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IJoystickTurnPresetDirectionProxy getJoystickTurnPresetDirection(IJoystickTurnProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IJoystickTurnProxy_getJoystickTurnPresetDirection(IJoystickTurnProxy.getCPtr(iObj));
    IJoystickTurnPresetDirectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnPresetDirectionProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
