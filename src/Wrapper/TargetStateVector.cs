/*
 * Presents a native sequence of target states as a read-only, enumerable managed collection. Count
 * and the indexer make a native call on every use, through size and getitem. The nested enumerator
 * walks the collection by index through those same members and re-reads the count at each step.
 * The public constructor creates a native vector that this wrapper owns. Dispose or the finalizer
 * releases it only while it is owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TargetStateVector : IEnumerable<TargetStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. It is cleared before the native delete, so repeated Dispose calls free the
  /// vector at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TargetStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TargetStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TargetStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size returns a uint, and this cast to int would turn a size above int.MaxValue into a
      // negative count.
      return (int)size();
    }
  }

  IEnumerator<TargetStateProxy> IEnumerable<TargetStateProxy>.GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach bind to it directly instead of through the
  /// interface.
  /// </summary>
  public TargetStateVectorEnumerator GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TargetStateVectorEnumerator : IEnumerator<TargetStateProxy>, IDisposable
  {
    private TargetStateVector collectionRef;
    /// <summary>
    /// A value of -1 means the enumerator is positioned before the first element. MoveNext advances
    /// it, and Reset and Dispose put it back to -1.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Caches the element fetched by the last successful MoveNext, so Current does not call getitem
    /// again.
    /// </summary>
    private object currentObject;

    public TargetStateVectorEnumerator(TargetStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TargetStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so a vector that has shrunk below the current index reports
        // the enumeration as finished.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TargetStateProxy)currentObject;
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
      // Example with 3 elements: calls one to three fetch indexes 0, 1 and 2. The fourth call
      // tests 2+1<3, which is false, so it returns false and leaves currentIndex at 2.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.TargetStateVector_size(swigCPtr);
    // An exception recorded as pending during the native call is retrieved and thrown here, after
    // the call has returned.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TargetStateProxy getitem(int index) {
    // The index goes to native code with no bounds check on the managed side, and the result is
    // cast to TargetStateProxy.
    TargetStateProxy ret = (TargetStateProxy)BrimetoSsiTotalStationPINVOKE.TargetStateVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector and marks this wrapper as its owner (cMemoryOwn true).
  /// </summary>
  public TargetStateVector() : this(BrimetoSsiTotalStationPINVOKE.new_TargetStateVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
