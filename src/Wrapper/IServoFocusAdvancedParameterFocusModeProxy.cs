namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Servo focus parameter holding the focus mode.</summary>
public class IServoFocusAdvancedParameterFocusModeProxy : IServoFocusAdvancedParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address; this class keeps the original for its own native calls.
  /// </summary>
  internal IServoFocusAdvancedParameterFocusModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterFocusModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static new HandleRef getCPtr(IServoFocusAdvancedParameterFocusModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServoFocusAdvancedParameterFocusModeProxy() {
    Dispose();
  }
  /// <summary>
  /// Ownership is cleared before base.Dispose, so the native object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusAdvancedParameterFocusModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    if (obj is IServoFocusAdvancedParameterFocusModeProxy)
      equality = (((IServoFocusAdvancedParameterFocusModeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the focus mode of the API object.</summary>
  /// <returns>
  /// The current focus mode of the API object.</returns>
  virtual public Brimeto.Ssi.DriverProxy.Common.Wrapper.FocusModeProxy getMode() {
    // The native int is cast straight to the enum, so a value with no named member still comes
    // back without error.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.FocusModeProxy ret = (Brimeto.Ssi.DriverProxy.Common.Wrapper.FocusModeProxy)BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterFocusModeProxy_getMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the focus mode of the API object.</summary>
  virtual public void setMode(Brimeto.Ssi.DriverProxy.Common.Wrapper.FocusModeProxy focusMode) {
    // The enum is passed as its int value, so its numbering must match the native focus mode
    // numbering.
    BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterFocusModeProxy_setMode(swigCPtr, (int)focusMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets a list of the supported focus modes of the API object.</summary>
  /// <returns>
  /// A list of the supported focus modes of the API object.</returns>
  virtual public FocusModeVector listSupportedFocusModes() {
    // Unlike the other getters, the vector is created with ownership true. Each call returns a new
    // native list that its own Dispose deletes.
    FocusModeVector ret = new FocusModeVector(BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterFocusModeProxy_listSupportedFocusModes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns true if the specified focus mode is supported by the API object.</summary>
  virtual public bool isSupported(Brimeto.Ssi.DriverProxy.Common.Wrapper.FocusModeProxy focusMode) {
    // setMode does no support check in managed code, so use this first when a mode may not be
    // supported.
    bool ret = BrimetoSsiTotalStationPINVOKE.IServoFocusAdvancedParameterFocusModeProxy_isSupported(swigCPtr, (int)focusMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
