/*
 * Presents a native list of calibration kinds as a read-only, enumerable collection. Every read is
 * a native call through size or getitem, and an error the native side leaves pending is rethrown
 * as a managed exception right after the call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>Read-only list of calibration kinds.</summary>
public class CalibrationTypeVector : IDisposable, IEnumerable<CalibrationTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalibrationTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes a concurrent Dispose and finalizer run wait for each other. Zeroing the
    // handle makes a second Dispose skip the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is narrowed with an unchecked cast, so a size above int.MaxValue
      // would come out negative.
      return (int)size();
    }
  }

  public IEnumerator<CalibrationTypeProxy> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationTypeProxy getitem(int index) {
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
