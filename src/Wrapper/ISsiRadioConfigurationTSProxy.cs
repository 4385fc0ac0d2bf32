/*
 * Manages the radio configuration of a native object through a managed proxy. A caller lists modes
 * with listSupportedRadioModes or checks one with isSupported. It then builds a configuration for
 * a mode with createRadioConfiguration and applies it with setRadioConfiguration;
 * getRadioConfiguration reads back the active one. Each method forwards the stored handle to
 * native code and rethrows any exception it left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiRadioConfigurationTSProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal ISsiRadioConfigurationTSProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRadioConfigurationTSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRadioConfigurationTSProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed afterwards, so repeat calls never
  /// delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiRadioConfigurationTSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiRadioConfigurationTSProxy)
      equal = (((ISsiRadioConfigurationTSProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The vector is wrapped as owner, so disposing it frees the native list.
  /// </summary>
  public virtual RadioModeVector listSupportedRadioModes() {
    RadioModeVector ret = new RadioModeVector(BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_listSupportedRadioModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode enum goes to native code as its int value.
  /// </summary>
  public virtual bool isSupported(RadioModeProxy mode) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_isSupported(swigCPtr, (int)mode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationTSProxy createRadioConfiguration(RadioModeProxy mode) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_createRadioConfiguration(swigCPtr, (int)mode);
    // Zero becomes null; otherwise the caller owns the new configuration and disposing it deletes
    // the native object.
    IRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTSProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRadioConfigurationTSProxy getRadioConfiguration() {
    // Wrapped without ownership, so disposing the result leaves the native configuration in place.
    IRadioConfigurationTSProxy ret = new IRadioConfigurationTSProxy(BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_getRadioConfiguration(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationTSProxy radioConfiguration) {
    // A null argument is sent as a zero handle.
    BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationTSProxy.getCPtr(radioConfiguration));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiRadioConfigurationTSProxy getSsiRadioConfiguration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    // Returns null on a zero pointer, and the proxy does not own the native object.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRadioConfigurationTSProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
