/*
 * Wraps a native single-target search object in a managed proxy whose methods forward the stored
 * handle to native code and rethrow any pending native exception. A caller gets an instance from
 * getSsiSearch and adds state listeners. It checks parameter types with
 * listSupportedParameterTypes or isParameterSupported and targets with isTargetSupported. It then
 * builds one parameter with createParameter and passes it to search; cancelSearch stops the search
 * and getSearchState reports progress of its state.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiSearchProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the converted pointer while this field keeps the search interface pointer.
  /// </summary>
  internal ISsiSearchProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSearchProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed, so a second call skips native
  /// code.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equal when both proxies wrap the same native address, including two disposed proxies holding
  /// zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiSearchProxy)
      equal = (((ISsiSearchProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    // A null listener is passed as a zero handle.
    BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast unchecked to the enum.
  /// </summary>
  public virtual SearchStateProxy getSearchState() {
    SearchStateProxy ret = (SearchStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_getSearchState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is wrapped as owner; disposing it frees the native list.
  /// </summary>
  public virtual SearchParameterTypeVector listSupportedParameterTypes() {
    SearchParameterTypeVector ret = new SearchParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_listSupportedParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isParameterSupported(SearchParameterTypeProxy searchParameterType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_isParameterSupported(swigCPtr, (int)searchParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy searchParameterType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_createParameter(swigCPtr, (int)searchParameterType);
    // Zero becomes null; otherwise the caller owns the parameter and disposing it deletes the
    // native object.
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    // A null target is sent as a zero handle.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_isTargetSupported(swigCPtr, ITargetProxy.getCPtr(target));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one parameter, whereas the multi-target search takes a vector.
  /// </summary>
  public virtual void search(ISearchParameterProxy searchParameter) {
    BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_search(swigCPtr, ISearchParameterProxy.getCPtr(searchParameter));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards with no managed state check, so whether a search is running is decided in native
  /// code.
  /// </summary>
  public virtual void cancelSearch() {
    BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_cancelSearch(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiSearchProxy getSsiSearch(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    // Returns null on a zero pointer; the proxy never deletes the object it wraps.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiSearchProxy_getSsiSearch(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSearchProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
