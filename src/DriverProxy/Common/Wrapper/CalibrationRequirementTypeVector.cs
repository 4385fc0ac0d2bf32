/*
 * Wraps a native list of calibration requirement kinds as a read-only, enumerable collection. The
 * indexer, Count and the enumerator all go through size and getitem. Each of those is a native
 * call followed by a check that rethrows any error the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>Read-only list of calibration requirement kinds.</summary>
public class CalibrationRequirementTypeVector : IDisposable, IEnumerable<CalibrationRequirementTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list. It is cleared before the delete, so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CalibrationRequirementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalibrationRequirementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationRequirementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationRequirementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationRequirementTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public IEnumerator<CalibrationRequirementTypeProxy> GetEnumerator() {
    // Count is read again on every pass, so each element costs two native calls: one for the size
    // and one for the item.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationRequirementTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationRequirementTypeProxy getitem(int index) {
    // The native integer is cast straight to the enum. A value the enum does not declare still
    // comes back as an enum value rather than failing.
    CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationRequirementTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
