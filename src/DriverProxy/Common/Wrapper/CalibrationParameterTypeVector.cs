/*
 * Wraps a native list of calibration parameter kinds as a read-only .NET sequence. Each count and
 * each item is asked from native code, and a pending native exception is thrown after each call.
 * Dispose frees the native list only when the wrapper owns it, and the finalizer calls Dispose if
 * the caller did not.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>Read-only list of calibration parameter kinds.</summary>
public class CalibrationParameterTypeVector : IDisposable, IEnumerable<CalibrationParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalibrationParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so the list is freed at most once;
        // clearing the handle makes any later Dispose call do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationParameterTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public IEnumerator<CalibrationParameterTypeProxy> GetEnumerator() {
    // Count calls native size on every pass, so each step of the loop makes two native calls.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationParameterTypeProxy getitem(int index) {
    CalibrationParameterTypeProxy ret = (CalibrationParameterTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
