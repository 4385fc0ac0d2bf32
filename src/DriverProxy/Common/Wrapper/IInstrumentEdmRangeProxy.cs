/*
 * Managed handle for a native distance-measuring range object. It keeps the native pointer, passes
 * it to native calls through getCPtr, and frees the native object on Dispose or finalization, but
 * only when it was created as the owner.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>The distance-measuring range of an instrument; instrument kinds derive from it.</summary>
public class IInstrumentEdmRangeProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IInstrumentEdmRangeProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IInstrumentEdmRangeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentEdmRangeProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstrumentEdmRangeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
