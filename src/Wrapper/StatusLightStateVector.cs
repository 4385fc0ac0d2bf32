/*
 * Presents a native list of status light states as a read-only enumerable of StatusLightStateProxy
 * values. Count, the indexer and the nested enumerator all reach the native list through size and
 * getitem. Elements arrive as integers cast to the enum, so no per-item wrapper is created. Only
 * an owning instance, such as one from the public constructor, deletes the native list on Dispose
 * or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of status light states.
/// </summary>
public class StatusLightStateVector : IEnumerable<StatusLightStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatusLightStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatusLightStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusLightStateVector() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle even when the list is not owned keeps repeat calls harmless, and later
  /// native calls receive a zero pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_StatusLightStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StatusLightStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Each read is a native size call, and the enumerator depends on it at every step.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<StatusLightStateProxy> IEnumerable<StatusLightStateProxy>.GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }

  public StatusLightStateVectorEnumerator GetEnumerator() {
    return new StatusLightStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class StatusLightStateVectorEnumerator : IEnumerator<StatusLightStateProxy>, IDisposable
  {
    private StatusLightStateVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public StatusLightStateVectorEnumerator(StatusLightStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public StatusLightStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (StatusLightStateProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example with three states: successive calls move the index to 0, 1 and 2 and return true.
    /// The fourth sees 3 &lt; 3 as false and returns false without moving, so Current still yields
    /// the third state.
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

    /// <summary>
    /// Returns to the before-first position, so Current throws until MoveNext succeeds again.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.StatusLightStateVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast does not validate, so a native value outside 0 to 6 comes back as an unnamed
  /// StatusLightStateProxy value.
  /// </summary>
  public StatusLightStateProxy getitem(int index) {
    StatusLightStateProxy ret = (StatusLightStateProxy)BrimetoSsiTotalStationPINVOKE.StatusLightStateVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StatusLightStateVector() : this(BrimetoSsiTotalStationPINVOKE.new_StatusLightStateVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
