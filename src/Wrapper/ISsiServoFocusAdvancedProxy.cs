/*
 * Exposes advanced servo-focus control of a native object. It registers and removes listeners for
 * focus state and focus changes, reads the focus state, reports which parameter types are
 * supported, and creates, sets and reads parameters. A caller typically checks
 * isParameterSupported or listSupportedParameterTypes, gets a parameter with createParameter or
 * getParameter, and passes it back through setParameter. Each call forwards the native handle and
 * rethrows any error recorded in SWIGPendingException.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiServoFocusAdvancedProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServoFocusAdvancedProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServoFocusAdvancedProxy obj) {
    // A null proxy becomes a zero handle, so null is passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoFocusAdvancedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a proxy built with ownership deletes the native object; clearing the flag first
        // stops the finalizer from deleting it again after an explicit Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiServoFocusAdvancedProxy(swigCPtr);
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
        if (obj is ISsiServoFocusAdvancedProxy)
        {
            // Equality compares native addresses, not wrapper instances: two proxies created
            // separately around the same address compare equal and share a hash code, and a proxy
            // compares unequal to any object of another type.
            equal = ((ISsiServoFocusAdvancedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual void addServoFocusStateChangedListener(IServoFocusStateChangedListenerProxy listener) {
    // The listener is passed by native address only, and this class stores no managed reference to
    // it, so keeping the listener proxy reachable while it is registered is left to the caller.
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_addServoFocusStateChangedListener(swigCPtr, IServoFocusStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeServoFocusStateChangedListener(IServoFocusStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_removeServoFocusStateChangedListener(swigCPtr, IServoFocusStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addServoFocusChangedListener(IServoFocusChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_addServoFocusChangedListener(swigCPtr, IServoFocusChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeServoFocusChangedListener(IServoFocusChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_removeServoFocusChangedListener(swigCPtr, IServoFocusChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ServoFocusStateProxy getServoFocusState() {
    // The native integer is cast straight to the enum, so a value with no named member still comes
    // back as that number.
    ServoFocusStateProxy ret = (ServoFocusStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_getServoFocusState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ServoFocusParameterTypeVector listSupportedParameterTypes() {
    // The vector proxy is created with ownership, so its Dispose deletes the native list returned
    // by this call.
    ServoFocusParameterTypeVector ret = new ServoFocusParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_listSupportedParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isParameterSupported(ServoFocusParameterTypeProxy servoFocusParameterType) {
    // The parameter type enum crosses to native code as its integer value.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_isParameterSupported(swigCPtr, (int)servoFocusParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IServoFocusAdvancedParameterProxy createParameter(ServoFocusParameterTypeProxy servoFocusParameterType) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_createParameter(swigCPtr, (int)servoFocusParameterType);
    // Built with ownership false, so disposing the returned proxy leaves the native parameter in
    // place; a zero pointer yields null.
    IServoFocusAdvancedParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IServoFocusAdvancedParameterProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setParameter(IServoFocusAdvancedParameterProxy servoFocusAdvancedParameter) {
    BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_setParameter(swigCPtr, IServoFocusAdvancedParameterProxy.getCPtr(servoFocusAdvancedParameter));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IServoFocusAdvancedParameterProxy getParameter(ServoFocusParameterTypeProxy servoFocusParameterType) {
    // Unlike createParameter, this pointer is wrapped without a null check, so a zero pointer
    // gives a proxy with a zero handle instead of null; the proxy is not owned either.
    IServoFocusAdvancedParameterProxy ret = new IServoFocusAdvancedParameterProxy(BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_getParameter(swigCPtr, (int)servoFocusParameterType), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiServoFocusAdvancedProxy getSsiServoFocusAdvanced(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiServoFocusAdvancedProxy_getSsiServoFocusAdvanced(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields a null pointer, so callers need to check the
    // result before use; a non-null result does not own the native object.
    ISsiServoFocusAdvancedProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiServoFocusAdvancedProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
