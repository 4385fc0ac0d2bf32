/*
 * Feature that reports the instrument's distance-measuring range. The static getInstrumentEdmRange
 * converts a generic interface proxy, and the instance overload returns the range object itself.
 * The two overloads map to separate native entry points, told apart by their __SWIG_0 and __SWIG_1
 * suffixes.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Native interface that reports the instrument's distance-measuring range.</summary>
public class ISsiInstrumentEdmRangeProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiInstrumentEdmRangeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiInstrumentEdmRangeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInstrumentEdmRangeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInstrumentEdmRangeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ISsiInstrumentEdmRangeProxy getInstrumentEdmRange(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0(ISsiInterfaceProxy.getCPtr(iObj));
    // Non-owning: disposing this feature proxy does not delete the native interface.
    ISsiInstrumentEdmRangeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiInstrumentEdmRangeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IInstrumentEdmRangeProxy getInstrumentEdmRange() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(swigCPtr);
    // Owning: each call yields a new range proxy, and disposing or finalizing it releases that
    // native range object.
    IInstrumentEdmRangeProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentEdmRangeProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
