/*
 * Exposes a native list of turn-to feature types to .NET as a read-only enumerable. Count and the
 * indexer call through P/Invoke, and the enumerator steps from -1 through the indexer until Count,
 * which is read again on each move. Ownership decides whether Dispose or the finalizer deletes the
 * native list, and it is deleted at most once. Pending native exceptions are rethrown after every
 * call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of turn-to feature types.
/// </summary>
public class TurnToFeatureTypeVector : IEnumerable<TurnToFeatureTypeProxy>, IEnumerable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each P/Invoke call that uses the pointer; after
  /// Dispose it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so only the first Dispose of an owning wrapper frees the
  /// list.
  /// </summary>
  protected bool swigCMemOwn;

  internal TurnToFeatureTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so the native side receives a null pointer rather than this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(TurnToFeatureTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurnToFeatureTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer is suppressed, so the native list is not touched
      // again at collection.
      GC.SuppressFinalize(this);
    }
  }

  public TurnToFeatureTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned, and Count casts it to int for the .NET collection interfaces.
      return (int)size();
    }
  }

  IEnumerator<TurnToFeatureTypeProxy> IEnumerable<TurnToFeatureTypeProxy>.GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  public TurnToFeatureTypeVectorEnumerator GetEnumerator() {
    return new TurnToFeatureTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TurnToFeatureTypeVectorEnumerator : IEnumerator<TurnToFeatureTypeProxy>, IDisposable
  {
    private TurnToFeatureTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public TurnToFeatureTypeVectorEnumerator(TurnToFeatureTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TurnToFeatureTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // The finished check compares against a fresh native Count, so it only fires if the list
        // has shrunk below the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TurnToFeatureTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // An empty list gives Count 0, so -1 + 1 < 0 is false and enumeration ends before any native
      // getitem call.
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.TurnToFeatureTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TurnToFeatureTypeProxy getitem(int index) {
    TurnToFeatureTypeProxy ret = (TurnToFeatureTypeProxy)BrimetoSsiTotalStationPINVOKE.TurnToFeatureTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native list owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public TurnToFeatureTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_TurnToFeatureTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
