/*
 * Wraps the native ILongServiceInfo object, exposing its value as an int through getValue and
 * deleting the native object on Dispose when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class ILongServiceInfo : IServiceInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original; ownership is
  /// recorded only in the base's swigCMemOwn.
  /// </summary>
  internal ILongServiceInfo(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILongServiceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILongServiceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongServiceInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a repeat Dispose, the finalizer and base.Dispose
          // never free the native object twice.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILongServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongServiceInfo) {
      equal = (((ILongServiceInfo)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getValue() {
    int ret = BrimetoSsiTotalStationPINVOKE.ILongServiceInfo_getValue(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
