/*
 * Exposes a native list of track light states to .NET as a read-only enumerable whose Count and
 * indexer each go through P/Invoke. The enumerator starts at index -1 and asks the indexer for
 * each next element, rereading the native size on every step. The wrapper frees the native list
 * only when it owns it, once, from Dispose or the finalizer. A native exception left pending by
 * any call is rethrown in .NET.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of track light states.
/// </summary>
public class TrackLightStateVector : IEnumerable<TrackLightStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the list, and Dispose just drops the pointer
  /// without deleting it.
  /// </summary>
  internal TrackLightStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TrackLightStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackLightStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A repeated Dispose finds the zero handle and does nothing native; clearing swigCMemOwn
      // before the delete keeps the list from being freed twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TrackLightStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from calling Dispose again once the native list is already handled.
      GC.SuppressFinalize(this);
    }
  }

  public TrackLightStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<TrackLightStateProxy> IEnumerable<TrackLightStateProxy>.GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

  public TrackLightStateVectorEnumerator GetEnumerator() {
    return new TrackLightStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TrackLightStateVectorEnumerator : IEnumerator<TrackLightStateProxy>, IDisposable
  {
    private TrackLightStateVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public TrackLightStateVectorEnumerator(TrackLightStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TrackLightStateProxy Current {
      get {
        // Current throws before the first MoveNext and after Reset or Dispose, since all three
        // leave the index at -1.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TrackLightStateProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Reads the native size each step; with a list of 2, MoveNext returns true for indices 0 and
      // 1, then false with the index left at 1.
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.TrackLightStateVector_size(swigCPtr);
    // A native call can record an exception instead of returning normally; it is thrown here so a
    // bad size never reaches Count.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackLightStateProxy getitem(int index) {
    TrackLightStateProxy ret = (TrackLightStateProxy)BrimetoSsiTotalStationPINVOKE.TrackLightStateVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackLightStateVector() : this(BrimetoSsiTotalStationPINVOKE.new_TrackLightStateVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
