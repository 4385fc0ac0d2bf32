/*
 * Gives managed code access to a native target-ID scanning interface. getTargetIdScanning converts
 * a generic interface proxy to this type. scanTargetId forwards to the native call and returns its
 * int result, but if the native side left an exception pending, that exception is thrown instead.
 * Dispose deletes the native object only when this wrapper owns it, then clears the pointer and
 * calls the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiTargetIdScanningProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer converted to the base interface, while swigCPtr keeps the
  /// pointer as passed, which this class's own native calls expect.
  /// </summary>
  internal ISsiTargetIdScanningProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiTargetIdScanningProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTargetIdScanningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetIdScanningProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiTargetIdScanningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiTargetIdScanningProxy)
      equal = (((ISsiTargetIdScanningProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int scanTargetId() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiTargetIdScanningProxy_scanTargetId(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiTargetIdScanningProxy getTargetIdScanning(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiTargetIdScanningProxy_getTargetIdScanning(ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer yields null; otherwise the wrapper is non-owning, so disposing it never
    // deletes the native object.
    ISsiTargetIdScanningProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetIdScanningProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
