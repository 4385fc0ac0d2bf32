/*
 * Controls a joystick turn that uses a preset direction. It gets and sets that direction and a
 * speed, and reads a maximum speed. Each of these makes one BrimetoSsiTotalStationPINVOKE call and
 * then throws any pending exception. IJoystickTurnProxy.getJoystickTurnPresetDirection builds
 * instances of this class without ownership.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IJoystickTurnPresetDirectionProxy : IJoystickTurnProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores cMemoryOwn in the inherited swigCMemOwn field, and this class's Dispose reads
  /// and clears that same field.
  /// </summary>
  internal IJoystickTurnPresetDirectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IJoystickTurnPresetDirectionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IJoystickTurnPresetDirectionProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose runs means IJoystickTurnProxy.Dispose finds it false
  /// and skips its own delete. An owned object is therefore deleted once, through
  /// delete_IJoystickTurnPresetDirectionProxy.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IJoystickTurnPresetDirectionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IJoystickTurnPresetDirectionProxy)
      equal = (((IJoystickTurnPresetDirectionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual DirectionPresetProxy getDirectionPreset() {
    int ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_getDirectionPreset(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a value with no named DirectionPresetProxy member
    // still comes back as that enum type.
    return (DirectionPresetProxy)ret;
  }

  public virtual void setDirectionPreset(DirectionPresetProxy directionPreset) {
    // The enum is sent as its underlying int, so the native side receives the numeric value of
    // directionPreset.
    BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_setDirectionPreset(swigCPtr, (int)directionPreset);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_getSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSpeed(double speed) {
    // The speed is passed through unchanged, and this side makes no comparison with
    // getMaximumSpeed.
    BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_setSpeed(swigCPtr, speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getMaximumSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnPresetDirectionProxy_getMaximumSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
