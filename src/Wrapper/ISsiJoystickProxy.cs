 /*
  * Exposes a native joystick interface to .NET. Methods call BrimetoSsiTotalStationPINVOKE with
  * the stored handle and then rethrow any pending native exception. getSsiJoystick turns a generic
  * ISsiInterfaceProxy into a non-owning wrapper, and turning-state listeners are added and removed
  * by native handle. createTurn produces the IJoystickTurnProxy that startJoystick takes, while
  * stopJoystick takes no argument. listSupportedTurnTypes and isTurnTypeSupported report which
  * turn types the native side accepts.
  */
 using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiJoystickProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native address typed for this class; Dispose resets it to zero, after which calls pass a null
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiJoystickProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiJoystickProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiJoystickProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only wrappers created with cMemoryOwn true delete the native object; non-owning ones
        // from getSsiJoystick just drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiJoystickProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if((obj is ISsiJoystickProxy) == false) { 
        return false; 
    }
    return ((ISsiJoystickProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int in the default unchecked context, e.g. 0x100000010
    // gives 16; equal addresses still hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_addTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_removeTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TurningStateProxy getTurningState() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_getTurningState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // Cast without validation, so a native value outside TurningStateProxy's members passes
    // through unnamed.
    return (TurningStateProxy)ret;
  }

  public virtual JoystickTurnTypeVector listSupportedTurnTypes() {
    // The returned vector wrapper is marked owning (true), unlike the non-owning wrappers
    // getSsiJoystick builds.
    JoystickTurnTypeVector ret = new JoystickTurnTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_listSupportedTurnTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTurnTypeSupported(JoystickTurnTypeProxy joystickTurnType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_isTurnTypeSupported(swigCPtr, (int)joystickTurnType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IJoystickTurnProxy createTurn(JoystickTurnTypeProxy turnType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_createTurn(swigCPtr, (int)turnType);
    // A zero pointer gives null; otherwise the turn wrapper is marked owning and is built before
    // the pending check, so a thrown exception leaves it to the finalizer.
    IJoystickTurnProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startJoystick(IJoystickTurnProxy turn) {
    // A null turn is sent as a zero handle by getCPtr.
    BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_startJoystick(swigCPtr, IJoystickTurnProxy.getCPtr(turn));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopJoystick() {
    BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_stopJoystick(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiJoystickProxy getSsiJoystick(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiJoystickProxy_getSsiJoystick(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Non-owning wrapper, or null for a zero pointer; it is built before the pending check, so a
    // thrown exception simply drops it.
    ISsiJoystickProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiJoystickProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
