/*
 * Lets .NET code read the observation container of a native idle-data-changed event. The wrapper
 * holds a native pointer and an ownership flag, and only an owning wrapper deletes the native
 * event, once, in Dispose or the finalizer. After each native call the code checks
 * SWIGPendingException and rethrows any exception the native side recorded during that call.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IdleDataChangedEventProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal IdleDataChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    // call that received the pointer is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IdleDataChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IdleDataChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose call or the finalizer cannot
          // delete the same native event a second time.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IdleDataChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IdleDataChangedEventProxy)
      equal = (((IdleDataChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IdleDataChangedEventProxy(TSObservationContainerProxy observationContainer) : this(BrimetoSsiTotalStationPINVOKE.new_IdleDataChangedEventProxy(TSObservationContainerProxy.getCPtr(observationContainer)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // Passing false means the returned container wrapper does not own its native object, so its
    // Dispose and finalizer never delete it.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.IdleDataChangedEventProxy_getObservationContainer(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
