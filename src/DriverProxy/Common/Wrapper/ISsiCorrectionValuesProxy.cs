/*
 * Correction-values feature obtained from a generic interface proxy through
 * getSsiCorrectionValues. isSupported tells whether an error kind is available, and getError
 * fetches it. Both pass the enum's integer value to native code and throw any exception that the
 * native call left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Native correction values interface: which instrument errors are stored and their values.</summary>
public class ISsiCorrectionValuesProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiCorrectionValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCorrectionValuesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCorrectionValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null when the native conversion yields a zero pointer. The result never owns its
  /// native object.
  /// </summary>
  public static ISsiCorrectionValuesProxy getSsiCorrectionValues(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_getSsiCorrectionValues(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCorrectionValuesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCorrectionValuesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(CorrectionValueTypeProxy correctionValueType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_isSupported(swigCPtr, (int)correctionValueType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy correctionValueType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_getError(swigCPtr, (int)correctionValueType);
    // Unlike the interface proxies, the error proxy is created as owner, so disposing it deletes
    // the native error. If a pending exception is thrown right after, the unreachable proxy still
    // frees the native error when it is finalized.
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
