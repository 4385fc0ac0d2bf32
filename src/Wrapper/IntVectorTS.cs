/*
 * Wraps a native vector of ints as a read-only .NET IEnumerable<int>. Count and the indexer call
 * size and getitem on the native side each time, and the nested enumerator steps through indices
 * with them, boxing each value into an object field and unboxing it in Current. Ownership decides
 * disposal: vectors built with the public constructor or handed out as owned are deleted natively
 * on Dispose or finalization, others only lose their handle. Any error a native call leaves
 * pending is rethrown right after it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IntVectorTS : IEnumerable<int> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Lists returned by the target proxies are wrapped here with ownership on.
  /// </summary>
  internal IntVectorTS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntVectorTS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVectorTS() {
    Dispose();
  }

  public virtual void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IntVectorTS(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  /// <summary>
  /// No bounds check here; an out-of-range index is left to getitem's native side, and any error it
  /// reports is rethrown.
  /// </summary>
  public int this[int index] {
    get
 {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int.
      return (int)size();
    }
  }

  IEnumerator<int> IEnumerable<int>.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }

  public IntVectorTSEnumerator GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntVectorTSEnumerator : IEnumerator<int> {
    private IntVectorTS collectionRef;
    private int currentIndex;
    private object currentObject;

    public IntVectorTSEnumerator(IntVectorTS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public int Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject holds a boxed int set by MoveNext; before any move the -1 check throws
        // first, so a null is never unboxed.
        return (int)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is read fresh on each move, so growth of the native vector during enumeration is
    /// picked up.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Reset and Dispose both return to the state before the first move; Dispose releases nothing
    /// native, since the enumerator does not own the vector.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.IntVectorTS_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.IntVectorTS_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVectorTS() : this(BrimetoSsiTotalStationPINVOKE.new_IntVectorTS(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
