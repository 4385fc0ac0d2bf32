/*
 * Exposes a native display interface to managed code. Each instance method forwards to
 * BrimetoSsiTotalStationPINVOKE with this wrapper's pointer, and then rethrows any exception that
 * native code left pending. Instances come from getSsiDisplayBeta, which queries a generic
 * interface wrapper and returns a non-owning wrapper, or null if the native side returns zero.
 * Vectors and display elements that these methods return are owned by their new wrappers. The
 * default button listener is not owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiDisplayBetaProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Holds the pointer as it was passed in, while the base class holds the one returned by the
  /// upcast call. The methods here use this one.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiDisplayBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiDisplayBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDisplayBetaProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited, so clearing it here is also seen by base.Dispose. The native object
  /// is deleted through delete_ISsiDisplayBetaProxy before the base runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiDisplayBetaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares this class's own pointer, not the base's upcast pointer.
  /// </summary>
  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is ISsiDisplayBetaProxy)
        equal = (((ISsiDisplayBetaProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The wrapper does not own the listener, so disposing it leaves the native listener alone.
  /// Unlike createDisplayElement, a zero result is not turned into null.
  /// </summary>
  public virtual IButtonListenerProxy getDefaultButtonListener() {
    IButtonListenerProxy ret = new IButtonListenerProxy(BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_getDefaultButtonListener(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setButtonListener(IButtonListenerProxy listener) {
    // A null listener is passed as a zero pointer.
    BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_setButtonListener(swigCPtr, IButtonListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DisplayElementTypeVector listSupportedElementTypes() {
    // The caller's wrapper owns the returned vector and deletes it when disposed.
    DisplayElementTypeVector ret = new DisplayElementTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_listSupportedElementTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(DisplayElementTypeProxy type) {
    // The enum is passed as its int value. The overload that takes ButtonTypeProxy calls a
    // separate native function.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_isSupported__SWIG_0(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ButtonTypeVector listSupportedButtonTypes() {
    ButtonTypeVector ret = new ButtonTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_listSupportedButtonTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(ButtonTypeProxy type) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_isSupported__SWIG_1(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDisplayElementProxy createDisplayElement(DisplayElementTypeProxy type) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_createDisplayElement(swigCPtr, (int)type);
    // Returns null when native code returns zero. Otherwise the new wrapper owns the element.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void updateDisplay(DisplayElementVector displayElements) {
    // A null vector is passed as a zero pointer.
    BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_updateDisplay(swigCPtr, DisplayElementVector.getCPtr(displayElements));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearDisplay() {
    BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_clearDisplay(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIllumination() {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_getIllumination(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIllumination(bool on) {
    BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_setIllumination(swigCPtr, on);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null iObj passes a zero handle. The result does not own the native object, so disposing it
  /// deletes nothing.
  /// </summary>
  public static ISsiDisplayBetaProxy getSsiDisplayBeta(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiDisplayBetaProxy_getSsiDisplayBeta(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiDisplayBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDisplayBetaProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
