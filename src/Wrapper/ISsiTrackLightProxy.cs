/*
 * Wraps a native track-light interface object in a .NET proxy. Each instance method forwards its
 * call through P/Invoke with the stored pointer, converts enum values to and from int, and throws
 * any native error queued during the call. The static getSsiTrackLight turns a general interface
 * proxy into this type without taking ownership. Dispose deletes the native object only when this
 * proxy owns it, then hands off to the base proxy.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiTrackLightProxy :  Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Pointer to the native track-light object. The base holds its own upcast pointer to the same
  /// object; this one is zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiTrackLightProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTrackLightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackLightProxy() {
    Dispose();
  }

  /// <summary>
  /// Calling this twice is harmless, because the zeroed handle skips deletion on the second call.
  /// The inherited ownership flag is cleared before the native delete and before base.Dispose runs,
  /// so the base sees the object as no longer owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTrackLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTrackLightProxy)
      equal = (((ISsiTrackLightProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit only the low 32 bits of the address are kept, e.g. 0x100000010 hashes to 16.
    // Proxies that are equal still hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TrackLightStateVector listSupportedTrackLightStates() {
    TrackLightStateVector ret = new TrackLightStateVector(BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_listSupportedTrackLightStates(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTrackLightStateSupported(TrackLightStateProxy state) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_isTrackLightStateSupported(swigCPtr, (int)state);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TrackLightStateProxy getTrackLightState() {
    TrackLightStateProxy ret = (TrackLightStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_getTrackLightState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackLightState(TrackLightStateProxy state) {
    BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_setTrackLightState(swigCPtr, (int)state);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiTrackLightProxy getSsiTrackLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTrackLightProxy_getSsiTrackLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer from the native lookup yields null. Otherwise the proxy is created with
    // ownership false, so disposing it never deletes the object that iObj still refers to.
    ISsiTrackLightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackLightProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
