/*
 * Reads and writes the status-light configuration of a native object. A caller lists or checks the
 * supported light types and creates a configuration for a type with
 * createStatusLightConfiguration. A vector of configurations is written through
 * setStatusLightConfiguration, and getStatusLightConfiguration returns the current set as a
 * vector. After each call, native errors are rethrown from SWIGPendingException.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiStatusLightProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiStatusLightProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiStatusLightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiStatusLightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this proxy owns it, and the flag is cleared first
        // so it cannot be deleted twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiStatusLightProxy(swigCPtr);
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
        if (obj is ISsiStatusLightProxy)
        {
            // Equality is by native address, so two proxies around the same address compare equal.
            equal = ((ISsiStatusLightProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
        }
        return equal;
    }

    public override int GetHashCode()
    {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual StatusLightTypeVector listSupportedStatusLightTypes() {
    StatusLightTypeVector ret = new StatusLightTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_listSupportedStatusLightTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(StatusLightTypeProxy type) {
    // The light type enum is passed to native code as its integer value.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_isSupported(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IStatusLightConfigurationProxy createStatusLightConfiguration(StatusLightTypeProxy type) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_createStatusLightConfiguration(swigCPtr, (int)type);
    // This configuration proxy is created with ownership, so its Dispose deletes the native
    // configuration; a zero pointer yields null.
    IStatusLightConfigurationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StatusLightConfigurationVector getStatusLightConfiguration() {
    // The vector proxy is created with ownership, so its Dispose deletes the native list returned
    // here.
    StatusLightConfigurationVector ret = new StatusLightConfigurationVector(BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_getStatusLightConfiguration(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStatusLightConfiguration(StatusLightConfigurationVector statusLightConfiguration) {
    // The vector is passed by native address; this call neither disposes it nor stores a managed
    // reference to it.
    BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_setStatusLightConfiguration(swigCPtr, StatusLightConfigurationVector.getCPtr(statusLightConfiguration));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiStatusLightProxy getSsiStatusLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiStatusLightProxy_getSsiStatusLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields a null pointer, and a non-null proxy does not own
    // the native object.
    ISsiStatusLightProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiStatusLightProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
