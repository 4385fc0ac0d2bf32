/*
 * Builds a native list of measurement parameters from .NET, and MeasurementSettingsProxy takes
 * that list as its parameters. The wrapper offers only Add, so the list cannot be read back
 * through it. The parameterless constructor creates an owned native list, which Dispose or the
 * finalizer deletes once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of measurement parameters, filled from .NET.
/// </summary>
public class MeasurementParameterVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(IMeasurementParameterProxy x) {
    // getCPtr turns a null parameter into a zero handle, so null is passed on to the native Add
    // rather than rejected here. Any exception the native side records is rethrown on the next
    // line.
    BrimetoSsiTotalStationPINVOKE.MeasurementParameterVector_Add(swigCPtr, IMeasurementParameterProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeasurementParameterVector() : this(BrimetoSsiTotalStationPINVOKE.new_MeasurementParameterVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
