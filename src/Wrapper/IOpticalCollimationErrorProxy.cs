/*
 * Wraps a native optical collimation error as a .NET proxy derived from ICollimationErrorProxy,
 * with one static lookup that obtains it from an instrument error proxy. The constructor hands the
 * base class an upcast pointer while keeping its own, equality and hashing go by that native
 * address, and Dispose releases this level's pointer before chaining to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IOpticalCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  internal IOpticalCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IOpticalCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IOpticalCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOpticalCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // The ownership flag is inherited, so clearing it here means base.Dispose later runs with
      // ownership already off.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IOpticalCollimationErrorProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IOpticalCollimationErrorProxy)
      equal = (((IOpticalCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IOpticalCollimationErrorProxy getOpticalCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IOpticalCollimationErrorProxy_getOpticalCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    // The result is created with ownership off, so disposing it deletes nothing native; a zero
    // pointer comes back as null.
    IOpticalCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IOpticalCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
