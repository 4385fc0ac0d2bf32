/*
 * Wraps the search-view parameter and reads and writes a SearchViewProxy value through native
 * calls, each followed by the pending-exception check. It holds its own native pointer while the
 * base holds the upcast one, and disposal deletes through this class before resetting the base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISearchParameterViewProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterViewProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterViewProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterViewProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterViewProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared on the line above, so base.Dispose afterwards only zeroes its
          // handle.
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterViewProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterViewProxy)
      equal = ((ISearchParameterViewProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SearchViewProxy getSearchView() {
    SearchViewProxy ret = (SearchViewProxy)BrimetoSsiTotalStationPINVOKE.ISearchParameterViewProxy_getSearchView(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSearchView(SearchViewProxy searchView) {
    // Sent as its underlying int, with no filtering of values outside the named members.
    BrimetoSsiTotalStationPINVOKE.ISearchParameterViewProxy_setSearchView(swigCPtr, (int)searchView);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
