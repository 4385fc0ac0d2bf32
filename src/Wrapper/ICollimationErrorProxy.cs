/*
 * Wraps a native instrument error that reports a horizontal and a vertical collimation angle. The
 * angle getters call native code through swigCPtr and then rethrow any exception the native side
 * left pending. getICollimationError converts a generic instrument-error wrapper into this type.
 * Only a wrapper built with cMemoryOwn true deletes its native object on Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instrument error given as horizontal and vertical collimation angles.
/// </summary>
public class ICollimationErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal ICollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ICollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ICollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // The is-check also accepts subclasses. For those, the comparison uses the address stored at
    // this level, which is the upcast one, so equality still means the same native object.
    if (obj is ICollimationErrorProxy)
      equal = (((ICollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the native value unchanged, with no unit conversion on this side.
  /// </summary>
  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ICollimationErrorProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiTotalStationPINVOKE.ICollimationErrorProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native address yields null rather than a wrapper, and the wrapper made here never owns
  /// its object.
  /// </summary>
  public static ICollimationErrorProxy getICollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ICollimationErrorProxy_getICollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
