/*
 * Holds a native list of search parameters that .NET code builds up and passes on by handle. The
 * public constructor allocates an empty native list that this wrapper owns. Add appends each
 * parameter's native pointer. Dispose or the finalizer frees the list at most once, and getCPtr
 * hands the handle to other interop calls.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of search parameters, filled from .NET.
/// </summary>
public class SearchParameterVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SearchParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_SearchParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(ISearchParameterProxy x) {
    BrimetoSsiTotalStationPINVOKE.SearchParameterVector_Add(swigCPtr, ISearchParameterProxy.getCPtr(x));
    // After the native call, any pending interop exception is retrieved and thrown, so a native
    // failure surfaces here as a .NET exception.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public SearchParameterVector() : this(BrimetoSsiTotalStationPINVOKE.new_SearchParameterVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
