/*
 * Presents the steps of a native calibration as a read-only, enumerable list.
 * ICalibrationContainerProxy.getSteps creates it as the owner of the native list, but the step
 * wrappers it hands out never own their steps.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>Read-only list of the steps of a native calibration.</summary>
public class ICalibrationStepVector : IDisposable, IEnumerable<ICalibrationStepProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationStepProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // This is an unchecked narrowing of the unsigned native size. For example, 3u gives 3, but a
      // size above int.MaxValue would turn negative and the enumerator would yield nothing.
      return (int)size();
    }
  }

  public IEnumerator<ICalibrationStepProxy> GetEnumerator() {
    // The bound is re-read from native code on each pass, so each element costs one size call and
    // one item call.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationStepProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_getitem(swigCPtr, index);
    // Zero pointers become null elements.
    ICalibrationStepProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
