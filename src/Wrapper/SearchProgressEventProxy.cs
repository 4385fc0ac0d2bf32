/*
 * Wraps a native search-progress event object behind an IntPtr handle and reads its progress value
 * through interop. Wrappers made with cMemoryOwn true free the native object in Dispose or the
 * finalizer; the others only drop the handle. Equality and hashing follow the native address, so
 * two wrappers over one event compare equal.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native search-progress event; the progress is in percent.
/// </summary>
public class SearchProgressEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchProgressEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SearchProgressEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchProgressEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the owner flag before deleting, and zeroing the handle afterwards, makes a second
  /// Dispose do nothing, including one from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_SearchProgressEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SearchProgressEventProxy)
      equal = (((SearchProgressEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// The 64-bit address is truncated to int; wrappers with equal handles still get equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual uint getSearchProgress() {
    uint ret = BrimetoSsiTotalStationPINVOKE.SearchProgressEventProxy_getSearchProgress(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
