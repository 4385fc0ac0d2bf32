/*
 * Presents a native sequence of tracking modes as an enumerable, read-only collection for managed
 * callers. Both Count and the indexer call into native code through size and getitem on every
 * access. The nested enumerator advances one index per MoveNext and re-reads Count each time, so
 * it follows the vector's size at that moment. The wrapper owns the native vector when built by
 * its public constructor and deletes it in Dispose, which the finalizer also calls.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TrackingModeVector : IEnumerable<TrackingModeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper owns the native vector. Dispose clears it before deleting, so a second
  /// call skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal TrackingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TrackingModeVector obj) {
    // Null becomes a zero handle, so a null collection is passed to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TrackingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when nothing was owned, so the finalizer never repeats
      // this work.
      GC.SuppressFinalize(this);
    }
  }

  public TrackingModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The cast from the native uint size to int would produce a negative Count above
      // int.MaxValue.
      return (int)size();
    }
  }

  IEnumerator<TrackingModeProxy> IEnumerable<TrackingModeProxy>.GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  /// <summary>
  /// The concrete enumerator type is what foreach binds to.
  /// </summary>
  public TrackingModeVectorEnumerator GetEnumerator() {
    return new TrackingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TrackingModeVectorEnumerator : IEnumerator<TrackingModeProxy>, IDisposable
  {
    private TrackingModeVector collectionRef;
    /// <summary>
    /// Set to -1 on creation, Reset and Dispose, meaning no element is current yet.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public TrackingModeVectorEnumerator(TrackingModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TrackingModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Comparing with a freshly read Count reports "finished" once the index lies beyond the
        // vector's current end.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TrackingModeProxy)currentObject;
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
      // Example with 1 element: the first call moves from -1 to 0 and fetches that element. The
      // second sees 0+1<1 is false and stops.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each successful step makes one native getitem call and caches the result for Current.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.TrackingModeVector_size(swigCPtr);
    // A pending exception from the native call is rethrown here, after the call returns.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackingModeProxy getitem(int index) {
    // The native result is cast to TrackingModeProxy. The index is not checked on the managed
    // side.
    TrackingModeProxy ret = (TrackingModeProxy)BrimetoSsiTotalStationPINVOKE.TrackingModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native vector and makes this wrapper responsible for deleting it.
  /// </summary>
  public TrackingModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_TrackingModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
