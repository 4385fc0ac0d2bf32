/*
 * Exposes the carrier wave length and refractive index of a native ppm correction parameter object
 * through a managed proxy. Instances come from getSsiPpmCorrectionParameter, which wraps the
 * native pointer without ownership. Each getter calls native code with the stored handle and
 * rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiPpmCorrectionParameterProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer while this class keeps the original; ownership is
  /// false for instances made by getSsiPpmCorrectionParameter.
  /// </summary>
  internal ISsiPpmCorrectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiPpmCorrectionParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiPpmCorrectionParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPpmCorrectionParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the handle is zeroed so a second call
  /// does nothing native.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiPpmCorrectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares native addresses, so separate proxies over one object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiPpmCorrectionParameterProxy)
      equal = (((ISsiPpmCorrectionParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The double is returned as native code gives it; no conversion or range check happens here.
  /// </summary>
  public virtual double getCarrierWaveLength() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRefractiveIndex() {
    double ret = BrimetoSsiTotalStationPINVOKE.ISsiPpmCorrectionParameterProxy_getRefractiveIndex(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiPpmCorrectionParameterProxy getSsiPpmCorrectionParameter(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    // A null iObj is passed as a zero handle, and a zero result is returned as null.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPpmCorrectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPpmCorrectionParameterProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
