/*
 * Presents a native sequence of tilt states as an enumerable, read-only managed collection. The
 * indexer and Count delegate to getitem and size, and each of those makes a native call. The
 * nested enumerator steps an index from -1 upward and caches each fetched element. It stops when
 * the next index would reach the count read at that step. The public constructor creates and owns
 * a native vector, which Dispose or the finalizer deletes.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TiltStateVector : IEnumerable<TiltStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. It is cleared first so deletion happens at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TiltStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TiltStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TiltStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TiltStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Casting the native uint size to int would yield a negative count for sizes above
      // int.MaxValue.
      return (int)size();
    }
  }

  IEnumerator<TiltStateProxy> IEnumerable<TiltStateProxy>.GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  /// <summary>
  /// The concrete return type lets foreach use this enumerator directly.
  /// </summary>
  public TiltStateVectorEnumerator GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TiltStateVectorEnumerator : IEnumerator<TiltStateProxy>, IDisposable
  {
    private TiltStateVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext. It is null before the first step
    /// and after Reset or Dispose.
    /// </summary>
    private object currentObject;

    public TiltStateVectorEnumerator(TiltStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TiltStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is fetched again, so an index past the current end, for example after the vector
        // shrank, throws "Enumeration finished."
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TiltStateProxy)currentObject;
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
      // Example with 2 elements: the first call fetches index 0 and the second fetches index 1.
      // The third sees 1+1<2 is false and returns false.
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
    /// Dispose only rewinds the enumerator and does not touch the underlying vector or its native
    /// memory.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.TiltStateVector_size(swigCPtr);
    // An exception left pending by the native call is retrieved and rethrown here.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TiltStateProxy getitem(int index) {
    // The index reaches native code without a managed bounds check, and the result is cast to
    // TiltStateProxy.
    TiltStateProxy ret = (TiltStateProxy)BrimetoSsiTotalStationPINVOKE.TiltStateVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native vector owned by this wrapper.
  /// </summary>
  public TiltStateVector() : this(BrimetoSsiTotalStationPINVOKE.new_TiltStateVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
