/*
 * Presents a native list of status light types as a read-only enumerable of StatusLightTypeProxy
 * values. The indexer, Count and the nested enumerator go through size and getitem, each a native
 * call followed by a pending-error check. The public constructor creates an empty native list
 * owned by this wrapper. Internal code can instead wrap an existing list without ownership, and
 * then Dispose only drops the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of status light types.
/// </summary>
public class StatusLightTypeVector : IEnumerable<StatusLightTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatusLightTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatusLightTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusLightTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_StatusLightTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already zero, so an explicit Dispose always
      // leaves the finalizer nothing to do.
      GC.SuppressFinalize(this);
    }
  }

  public StatusLightTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<StatusLightTypeProxy> IEnumerable<StatusLightTypeProxy>.GetEnumerator() {
    return new StatusLightTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StatusLightTypeVectorEnumerator(this);
  }

  public StatusLightTypeVectorEnumerator GetEnumerator() {
    return new StatusLightTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class StatusLightTypeVectorEnumerator : IEnumerator<StatusLightTypeProxy>, IDisposable
  {
    private StatusLightTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public StatusLightTypeVectorEnumerator(StatusLightTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public StatusLightTypeProxy Current {
      // Returns the value copied at the last successful MoveNext instead of rereading it from
      // native code. An index of -1 means no item has been read yet, which includes an empty list.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (StatusLightTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is fetched fresh before each step, so items added natively during iteration are still
    /// reached. The index never passes Count - 1.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Disposing the enumerator leaves the vector and its native list untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.StatusLightTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The integer from native code is cast to the enum without validation. For example, 2 maps to
  /// BlueLED, while 4 would map to an unnamed value.
  /// </summary>
  public StatusLightTypeProxy getitem(int index) {
    StatusLightTypeProxy ret = (StatusLightTypeProxy)BrimetoSsiTotalStationPINVOKE.StatusLightTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StatusLightTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_StatusLightTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
