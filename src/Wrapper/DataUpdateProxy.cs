/*
 * Wraps a native data-update object that is built from an observation container, and returns that
 * container as a non-owning wrapper. Identity is the native address: Equals and GetHashCode
 * compare swigCPtr handles, and Dispose deletes the native object only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DataUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_DataUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is DataUpdateProxy) {
      DataUpdateProxy cppObj = (DataUpdateProxy)obj;
      // Two wrappers are equal when they hold the same native address, even if they are different
      // managed objects.
      equals = (cppObj.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }
  
  public override int GetHashCode() {
    // The address is truncated to int, so equal handles always give equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The container is passed as its native handle, so a null container becomes a zero handle.
  /// </summary>
  public DataUpdateProxy(TSObservationContainerProxy observationContainer) : this(BrimetoSsiTotalStationPINVOKE.new_DataUpdateProxy(TSObservationContainerProxy.getCPtr(observationContainer)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // Because false is passed, disposing the returned wrapper never deletes the native container.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.DataUpdateProxy_getObservationContainer(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
