/*
 * Wraps a native display element that shows text, adding reads and writes of its string and start
 * point to the calls inherited from IDisplayElementProxy. Instances come from the internal
 * constructor or from IDisplayElementProxy.getDisplayElementText, which creates them without
 * ownership. Dispose deletes the native text element only when owned, then chains to the base
 * Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDisplayElementTextProxy : IDisplayElementProxy {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer for its own calls, such as getBounds, while this class keeps
  /// the original pointer for the text calls.
  /// </summary>
  internal IDisplayElementTextProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IDisplayElementTextProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDisplayElementTextProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementTextProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IDisplayElementTextProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDisplayElementTextProxy) {
      equal = ((IDisplayElementTextProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual PointProxy getStartPoint() {
    // The returned point owns its native object, and each call yields a new proxy.
    PointProxy ret = new PointProxy(BrimetoSsiTotalStationPINVOKE.IDisplayElementTextProxy_getStartPoint(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartPoint(PointProxy point) {
    BrimetoSsiTotalStationPINVOKE.IDisplayElementTextProxy_setStartPoint(swigCPtr, PointProxy.getCPtr(point));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getText() {
    string ret = BrimetoSsiTotalStationPINVOKE.IDisplayElementTextProxy_getText(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setText(string text) {
    // The string is passed to native marshalling as is; there is no null or length check on this
    // side.
    BrimetoSsiTotalStationPINVOKE.IDisplayElementTextProxy_setText(swigCPtr, text);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
