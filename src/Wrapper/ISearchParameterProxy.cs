/*
 * Wraps a native search-parameter object behind a pointer handle, exposes its parameter type, and
 * offers static conversions to more specific parameter wrappers. Each native call goes through
 * BrimetoSsiTotalStationPINVOKE, and the code then checks SWIGPendingException.Pending and throws
 * the retrieved exception, so native errors appear as C# exceptions at the call site. Whether
 * Dispose deletes the native object depends on swigCMemOwn, which derived wrappers share and clear
 * so that deletion happens once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISearchParameterProxy : IDisposable {
  /// <summary>
  /// Wrapped native pointer; Dispose resets it to IntPtr.Zero, and Equals and GetHashCode then see
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is protected so derived wrappers can
  /// clear it before they call base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISearchParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterProxy obj) {
    // A null wrapper maps to a zero handle, which is what the static getters pass to native code
    // when iObj is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterProxy() {
    // The finalizer takes the same Dispose path, so an owning wrapper that was never disposed
    // still deletes its native object when it is collected.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, from the finalizer
          // or an explicit call, only resets the handle.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterProxy)
      equal = ((ISearchParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    // Only the low 32 bits of the address survive the cast, but wrappers that are Equal always get
    // the same hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SearchParameterTypeProxy getSearchParameterType() {
    SearchParameterTypeProxy ret = (SearchParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterType(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterRelativeAnglesProxy getSearchParameterRelativeAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterRelativeAngles(ISearchParameterProxy.getCPtr(iObj));
    // The result wraps the same native object without owning it (cMemoryOwn false), so disposing
    // it never deletes native memory. A zero pointer from native code gives null, so callers must
    // check for null.
    ISearchParameterRelativeAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterRelativeAnglesProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterAbsoluteAnglesProxy getSearchParameterAbsoluteAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterAbsoluteAngles(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterAbsoluteAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterAbsoluteAnglesProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterHorizontalAngleProxy getSearchParameterHorizontalAngle(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterHorizontalAngle(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterHorizontalAngleProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterLineOfSightProxy getSearchParameterLineOfSight(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterLineOfSight(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterLineOfSightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterLineOfSightProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterTargetModeProxy getSearchParameterTargetMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterTargetMode(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterTargetModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterTargetModeProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterModeProxy getSearchParameterMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterMode(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterModeProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISearchParameterViewProxy getSearchParameterView(ISearchParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISearchParameterProxy_getSearchParameterView(ISearchParameterProxy.getCPtr(iObj));
    ISearchParameterViewProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterViewProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
