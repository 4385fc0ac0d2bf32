/*
 * Base wrapper for native display elements, holding the native pointer and the ownership flag that
 * the text and bitmap subclasses share. Dispose deletes the native object only if this proxy owns
 * it, and subclasses call it last, after freeing their own pointer. The static helpers turn a
 * general element into its text or bitmap view by asking native code for a typed pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDisplayElementProxy : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses; whichever Dispose runs first clears it, so the native object is
  /// deleted at most once along the chain.
  /// </summary>
  protected bool swigCMemOwn;

  internal IDisplayElementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDisplayElementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDisplayElementProxy) {
      equal = ((IDisplayElementProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RectangleProxy getBounds() {
    // Returns an owning proxy: disposing the returned rectangle deletes its native object.
    RectangleProxy ret = new RectangleProxy(BrimetoSsiTotalStationPINVOKE.IDisplayElementProxy_getBounds(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DisplayElementTypeProxy getDisplayElementType() {
    // The native int is cast straight to the enum, so a value outside its named members still
    // comes back unchanged.
    DisplayElementTypeProxy ret = (DisplayElementTypeProxy)BrimetoSsiTotalStationPINVOKE.IDisplayElementProxy_getDisplayElementType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDisplayElementTextProxy getDisplayElementText(IDisplayElementProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IDisplayElementProxy_getDisplayElementText(IDisplayElementProxy.getCPtr(iObj));
    // A zero pointer from native code gives null. Otherwise the view does not own the object, so
    // disposing it deletes nothing.
    IDisplayElementTextProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementTextProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDisplayElementBitmapProxy getDisplayElementBitmap(IDisplayElementProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IDisplayElementProxy_getDisplayElementBitmap(IDisplayElementProxy.getCPtr(iObj));
    IDisplayElementBitmapProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementBitmapProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
