/*
 * Wraps a native multi-target search object in a managed class, forwarding every public method to
 * the native interop class with the stored handle and then rethrowing any exception the native
 * call left pending. A caller gets an instance from getSsiMultiTargetSearch and registers state,
 * observation or progress listeners. It then checks which parameter types are supported, builds
 * parameters with createParameter, and passes them as a SearchParameterVector to search;
 * cancelSearch stops the search. Every call shares the handle, which becomes zero after Dispose,
 * so calls made after that pass a zero pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiMultiTargetSearchProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Pointer to the native object typed as this interface; the base class receives its own
  /// converted copy in the constructor, so this class clears only this field and leaves the rest to
  /// base.Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the base interface type while this field keeps the
  /// unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ISsiMultiTargetSearchProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls; a null proxy becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ISsiMultiTargetSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiMultiTargetSearchProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: the handle is zeroed on the first call, so later calls skip the
  /// delete and only repeat SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared before the delete so it no longer claims the
          // object when base.Dispose runs.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiMultiTargetSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Identity is the native address: two proxies over one native object are equal whatever their
  /// ownership, and two disposed proxies, both holding zero, are equal as well.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiMultiTargetSearchProxy)
      equal = (((ISsiMultiTargetSearchProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address, so 0x100000010 hashes to 16; equal proxies share an
  /// address and therefore a hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    // Native code records a failure rather than unwinding across the boundary; this check turns it
    // into a managed exception straight after the call, and every method below repeats it.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_addSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_removeSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addSearchProgressListener(ISearchProgressListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_addSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSearchProgressListener(ISearchProgressListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_removeSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native value arrives as an int and is cast unchecked, so a value with no enum member still
  /// becomes a SearchStateProxy.
  /// </summary>
  public virtual SearchStateProxy getSearchState() {
    SearchStateProxy ret = (SearchStateProxy)BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_getSearchState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector is wrapped as owner, so disposing it frees the native list.
  /// </summary>
  public virtual SearchParameterTypeVector listSupportedSearchParameterTypes() {
    SearchParameterTypeVector ret = new SearchParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSearchParameterSupported(SearchParameterTypeProxy type) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_isSearchParameterSupported(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy parameterType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_createParameter(swigCPtr, (int)parameterType);
    // A zero pointer becomes null; otherwise the wrapper owns the new parameter and disposing it
    // deletes the native object.
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameters go in as one vector, whereas ISsiSearchProxy.search takes a single parameter.
  /// </summary>
  public virtual void search(SearchParameterVector parameter) {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_search(swigCPtr, SearchParameterVector.getCPtr(parameter));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelSearch() {
    BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_cancelSearch(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for this interface on a generic interface proxy and returns null on a zero
  /// pointer; the wrapper does not own the object, so its Dispose never deletes it.
  /// </summary>
  public static ISsiMultiTargetSearchProxy getSsiMultiTargetSearch(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiMultiTargetSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMultiTargetSearchProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
