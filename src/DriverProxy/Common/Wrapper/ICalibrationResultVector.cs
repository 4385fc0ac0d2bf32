/*
 * Presents the native results of one calibration step as a read-only, enumerable list.
 * ICalibrationStepProxy.getResults creates this vector as the owner of its native list. Each
 * element it hands out is non-owning, so disposing an element never deletes native memory.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>Read-only list of the results of a calibration step.</summary>
public class ICalibrationResultVector : IDisposable, IEnumerable<ICalibrationResultProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationResultVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationResultProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public IEnumerator<ICalibrationResultProxy> GetEnumerator() {
    // The size and the item are both fetched natively on each pass. An element whose native
    // pointer is zero is yielded as null.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationResultProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_getitem(swigCPtr, index);
    // A non-owning element wrapper: disposing it only zeroes its handle and never deletes the
    // native result.
    ICalibrationResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
