/*
 * Exposes the search mode of a native search parameter: reading it, setting it, listing the modes
 * the native object supports, and testing one mode. Enum values cross the native boundary as plain
 * integers in both directions. listSupportedSearchModes returns a new wrapper that takes ownership
 * of its native list, separate from this object.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class ISearchParameterModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISearchParameterModeProxy) {
      equals = (((ISearchParameterModeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SearchModeProxy getSearchMode() {
    // A native integer with no matching SearchModeProxy member is still returned, as an unnamed
    // enum value.
    SearchModeProxy ret = (SearchModeProxy)BrimetoSsiTotalStationPINVOKE.ISearchParameterModeProxy_getSearchMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSearchMode(SearchModeProxy searchMode) {
    // The mode is sent as its integer value with no support check. Call isSupported or
    // listSupportedSearchModes first to check the mode.
    BrimetoSsiTotalStationPINVOKE.ISearchParameterModeProxy_setSearchMode(swigCPtr, (int)searchMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SearchModeVector listSupportedSearchModes() {
    global::System.IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterModeProxy_listSupportedSearchModes(swigCPtr);
    // The vector is wrapped with ownership true, so the vector wrapper, not this object, is
    // responsible for the native list. The pending-exception check runs after wrapping.
    SearchModeVector ret = new SearchModeVector(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(SearchModeProxy mode) {
    // Uses the same integer conversion as setSearchMode, so only the enum's numeric value reaches
    // native code.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISearchParameterModeProxy_isSupported(swigCPtr, (int)mode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
