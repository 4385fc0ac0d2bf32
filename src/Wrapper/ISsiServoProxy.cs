/*
 * Drives the turn-to motion of a native servo object. It reports turn-to state and notifies
 * listeners of changes, tells which parameter and feature types are supported, builds parameter
 * and feature objects, starts a turn from either a parameter or a settings object, and cancels it.
 * A caller usually checks support, creates a parameter with createTurnToParameter, and passes it
 * to turnTo. Progress can be watched through a state listener, and cancelTurnTo stops the turn.
 * Every call rethrows errors recorded in SWIGPendingException.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiServoProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast address while this class keeps the original one for its own native
  /// calls.
  /// </summary>
  internal ISsiServoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Deletion happens only for owned proxies, such as those from createTurnToParameter, and
          // the flag is cleared first so a later finalizer call skips it.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiServoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj)
    {
        bool equal = false;
        if (obj is ISsiServoProxy)
        {
            // Two proxies wrapping the same native address compare equal even when built by
            // separate getSsiServo calls, because only the handle values are compared.
            equal = ((ISsiServoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual void addTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    // Only the listener's native address is sent; no managed reference is kept here, so the caller
    // must keep the listener proxy alive while it is registered.
    BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_addTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_removeTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // The native integer is cast directly to the enum, so an unnamed value is returned as its raw
    // number.
    TurnToStateProxy ret = (TurnToStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_getTurnToState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TurnToParameterTypeVector listSupportedTurnToParameterTypes() {
    TurnToParameterTypeVector ret = new TurnToParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_listSupportedTurnToParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTurnToParameterSupported(TurnToParameterTypeProxy turnToParameterType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_isTurnToParameterSupported(swigCPtr, (int)turnToParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TurnToFeatureTypeVector listSupportedTurnToFeatureTypes(TurnToParameterTypeProxy turnToParameterType) {
    // Feature support is queried per parameter type, so the returned list depends on the type
    // passed; the vector proxy owns the native list it wraps.
    TurnToFeatureTypeVector ret = new TurnToFeatureTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_listSupportedTurnToFeatureTypes(swigCPtr, (int)turnToParameterType), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTurnToFeatureSupported(TurnToParameterTypeProxy turnToParameterType, TurnToFeatureTypeProxy turnToFeatureType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_isTurnToFeatureSupported(swigCPtr, (int)turnToParameterType, (int)turnToFeatureType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITurnToParameterProxy createTurnToParameter(TurnToParameterTypeProxy turnToParameterType) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_createTurnToParameter(swigCPtr, (int)turnToParameterType);
    // Unlike the getters, this proxy is created with ownership, so its Dispose or finalizer
    // deletes the native parameter; a zero pointer gives null.
    ITurnToParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITurnToParameterProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITurnToFeatureProxy createTurnToFeature(TurnToFeatureTypeProxy turnToFeatureType) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_createTurnToFeature(swigCPtr, (int)turnToFeatureType);
    // The feature proxy is owned in the same way, and it returns null when the native pointer is
    // zero.
    ITurnToFeatureProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void turnTo(ITurnToParameterProxy parameter) {
    // The two turnTo overloads map to distinct native entry points, chosen by the static type of
    // the argument.
    BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_turnTo__SWIG_0(swigCPtr, ITurnToParameterProxy.getCPtr(parameter));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void turnTo(TurnToSettingsProxy turnToSettings) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_turnTo__SWIG_1(swigCPtr, TurnToSettingsProxy.getCPtr(turnToSettings));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelTurnTo() {
    BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_cancelTurnTo(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiServoProxy getSsiServo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoProxy_getSsiServo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null on a null native pointer; a non-null proxy is not owned, so disposing it leaves
    // the servo object alive.
    ISsiServoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiServoProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
