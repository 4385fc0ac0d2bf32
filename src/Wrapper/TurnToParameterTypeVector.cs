namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of turn-to parameter types.
/// </summary>
public class TurnToParameterTypeVector : IEnumerable<TurnToParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native vector; cMemoryOwn says whether Dispose deletes it.
  /// </summary>
  internal TurnToParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurnToParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag before the delete and zeroing the handle keep repeat calls, including the
    // finalizer's, from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurnToParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TurnToParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// All three entries hand out a fresh enumerator that starts before the first item.
  /// </summary>
  IEnumerator<TurnToParameterTypeProxy> IEnumerable<TurnToParameterTypeProxy>.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  public TurnToParameterTypeVectorEnumerator GetEnumerator() {
    return new TurnToParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TurnToParameterTypeVectorEnumerator : IEnumerator<TurnToParameterTypeProxy>, IDisposable
  {
    private TurnToParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public TurnToParameterTypeVectorEnumerator(TurnToParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TurnToParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Returns the item fetched by MoveNext; the vector is not read again here.
        return (TurnToParameterTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read on every step, so items added or removed natively during enumeration change
      // where it stops.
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
    /// Only resets the position; the vector itself is neither disposed nor released.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.TurnToParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TurnToParameterTypeProxy getitem(int index) {
    TurnToParameterTypeProxy ret = (TurnToParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.TurnToParameterTypeVector_getitem(swigCPtr, index);
    // An error raised during the native call is rethrown here as a .NET exception.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native vector is owned by this wrapper and freed on Dispose.
  /// </summary>
  public TurnToParameterTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_TurnToParameterTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
