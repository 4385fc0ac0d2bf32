/*
 * Wraps a native display element that carries a bitmap, adding size limits, byte-stream transfer
 * and a start point to the bounds and type calls of IDisplayElementProxy. Byte arrays cross to
 * native code pinned, as a pointer-and-length bundle, for the span of one call only. Points come
 * back as new proxies that own the returned native objects, and go in by handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDisplayElementBitmapProxy : IDisplayElementProxy {
  internal new HandleRef swigCPtr;

  internal IDisplayElementBitmapProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementBitmapProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementBitmapProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDisplayElementBitmapProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDisplayElementBitmapProxy) {
      equal = ((IDisplayElementBitmapProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// This is a plain native query; nothing here checks the width against an array passed to
  /// setStream.
  /// </summary>
  public virtual int getMaxBitmapWidth() {
    int ret = BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_getMaxBitmapWidth(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getMaxBitmapHeight() {
    int ret = BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_getMaxBitmapHeight(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getStreamLength() {
    int ret = BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_getStreamLength(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins streambuffer, passes its address and its Length as a uint, and returns the native int
  /// result. streambuffer must not be null, since its Length is read. An empty array is passed as a
  /// null address with size zero.
  /// </summary>
  public virtual int getStream(byte[] streambuffer) {
    unsafe { fixed (byte *swig_var_streambuffer = streambuffer) { BrimetoSsiTotalStationPINVOKE.ArrayAndSizeBundle swig_b_streambuffer = new BrimetoSsiTotalStationPINVOKE.ArrayAndSizeBundle((System.IntPtr) swig_var_streambuffer, (uint) streambuffer.Length ); int ret = BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_getStream(swigCPtr, swig_b_streambuffer); if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve(); 
      return ret; }  }
  }

  public virtual void setStream(byte[] streambuffer) {
    // Uses the same pinning as getStream, and the address stays valid only until the fixed block
    // exits.
    unsafe { fixed (byte *swig_var_streambuffer = streambuffer) { BrimetoSsiTotalStationPINVOKE.ArrayAndSizeBundle swig_b_streambuffer = new BrimetoSsiTotalStationPINVOKE.ArrayAndSizeBundle((System.IntPtr) swig_var_streambuffer, (uint) streambuffer.Length );BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_setStream(swigCPtr, swig_b_streambuffer);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }  }
  }

  public virtual PointProxy getStartPoint() {
    // The true flag gives the returned PointProxy ownership, so disposing it deletes the native
    // object returned here.
    PointProxy ret = new PointProxy(BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_getStartPoint(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartPoint(PointProxy point) {
    // A null point reaches native code as a zero handle from PointProxy.getCPtr.
    BrimetoSsiTotalStationPINVOKE.IDisplayElementBitmapProxy_setStartPoint(swigCPtr, PointProxy.getCPtr(point));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
