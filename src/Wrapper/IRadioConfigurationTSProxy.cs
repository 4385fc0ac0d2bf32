/*
 * Exposes a native radio configuration object to .NET: the channel and network ID, each with a
 * minimum and maximum, and the radio mode. Every accessor passes the stored native pointer to one
 * P/Invoke entry point. It then rethrows any exception the native side recorded during that call.
 * The wrapper owns its native counterpart only when it was created with cMemoryOwn true. Dispose,
 * called directly or from the finalizer, deletes that object at most once.
 */
using System;
using System.Runtime.InteropServices;






using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class IRadioConfigurationTSProxy : global::System.IDisposable {
  /// <summary>
  /// Holds the native address in a HandleRef, which keeps this wrapper reachable for the length of
  /// each native call. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// repeated Dispose cannot free the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioConfigurationTSProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a null wrapper to a native call as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(IRadioConfigurationTSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTSProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes explicit and finalizer calls. After the first run the handle is zero, so
  /// later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IRadioConfigurationTSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IRadioConfigurationTSProxy) {
      equals = (((IRadioConfigurationTSProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address; for example, address 0x100000010 gives 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// No range check against GetChannelMin or GetChannelMax is made here. The value is passed
  /// unchanged, and any native error surfaces through the pending-exception check.
  /// </summary>
  public virtual void SetChannel(int nChannel) {
    BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_SetChannel(swigCPtr, nChannel);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetChannel() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetChannel(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetChannelMin() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetChannelMin(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetChannelMax() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetChannelMax(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetNetworkId(int nNetworkId) {
    BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_SetNetworkId(swigCPtr, nNetworkId);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetNetworkId() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetNetworkId(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetNetworkIdMin() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetNetworkIdMin(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetNetworkIdMax() {
    int ret = BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetNetworkIdMax(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native integer straight to RadioModeProxy. A value with no matching member still
  /// comes back, as an unnamed enum value.
  /// </summary>
  public virtual RadioModeProxy GetRadioMode() {
    RadioModeProxy ret = (RadioModeProxy)BrimetoSsiTotalStationPINVOKE.IRadioConfigurationTSProxy_GetRadioMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
