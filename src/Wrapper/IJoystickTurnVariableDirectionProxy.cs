/*
 * Controls a joystick turn with separate horizontal and vertical speeds, which can be read and
 * set, and reads a maximum speed. Each call goes to a BrimetoSsiTotalStationPINVOKE function with
 * the stored handle and then rethrows any pending exception.
 * IJoystickTurnProxy.getJoystickTurnVariableDirection builds non-owning instances of this class.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IJoystickTurnVariableDirectionProxy : IJoystickTurnProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles now exist for one object: the base keeps the Upcast result and this class keeps
  /// cPtr. A single ownership flag is shared through the inherited swigCMemOwn field.
  /// </summary>
  internal IJoystickTurnVariableDirectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IJoystickTurnVariableDirectionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IJoystickTurnVariableDirectionProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before calling base.Dispose, so IJoystickTurnProxy.Dispose finds it false
  /// and deletes nothing. The object is deleted once, by
  /// delete_IJoystickTurnVariableDirectionProxy.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IJoystickTurnVariableDirectionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IJoystickTurnVariableDirectionProxy)
      equal = (((IJoystickTurnVariableDirectionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_getHorizontalSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting the horizontal speed leaves the vertical one untouched on this side. A caller who sets
  /// both makes two calls, and an exception from the first is thrown before the second is sent.
  /// </summary>
  public virtual void setHorizontalSpeed(double speed) {
    BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_setHorizontalSpeed(swigCPtr, speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getVerticalSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_getVerticalSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalSpeed(double speed) {
    BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_setVerticalSpeed(swigCPtr, speed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getMaximumSpeed() {
    // The native value is returned as is; setHorizontalSpeed and setVerticalSpeed do not compare
    // against it here.
    double ret = BrimetoSsiTotalStationPINVOKE.IJoystickTurnVariableDirectionProxy_getMaximumSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
