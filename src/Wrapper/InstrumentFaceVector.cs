/*
 * Exposes a native list of instrument faces to .NET as a read-only enumerable. Count and the
 * indexer forward to size and getitem. Both call the native list through the stored pointer and
 * rethrow any exception recorded in SWIGPendingException. The nested enumerator walks indices from
 * 0 up to Count-1 and fetches one item per MoveNext. The parameterless constructor creates a new
 * empty native list that this wrapper owns and deletes on Dispose. A wrapper built from an
 * existing pointer deletes it only when told it owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of instrument faces.
/// </summary>
public class InstrumentFaceVector : IEnumerable<InstrumentFaceProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InstrumentFaceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InstrumentFaceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InstrumentFaceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_InstrumentFaceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public InstrumentFaceProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<InstrumentFaceProxy> IEnumerable<InstrumentFaceProxy>.GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method instead of the interface versions, so it gets the sealed
  /// enumerator type directly.
  /// </summary>
  public InstrumentFaceVectorEnumerator GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class InstrumentFaceVectorEnumerator : IEnumerator<InstrumentFaceProxy>, IDisposable
  {
    private InstrumentFaceVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the item fetched by the last successful MoveNext, so Current returns it without
    /// fetching it from the native list again.
    /// </summary>
    private object currentObject;

    public InstrumentFaceVectorEnumerator(InstrumentFaceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public InstrumentFaceProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here. After MoveNext returns false, the index stays on the last
        // item, so Current keeps returning that item. This check fires only if the native list has
        // shrunk below the index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (InstrumentFaceProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is read again on every step, so items added or removed natively during
      // enumeration change where it stops. For example, with 2 items the first two calls move the
      // index to 0 and then 1. On the third call 1+1<2 is false, so MoveNext returns false without
      // moving.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.InstrumentFaceVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InstrumentFaceProxy getitem(int index) {
    // The index is passed to native code unchecked. Any exception the native side records for it
    // is rethrown on the next line.
    InstrumentFaceProxy ret = (InstrumentFaceProxy)BrimetoSsiTotalStationPINVOKE.InstrumentFaceVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InstrumentFaceVector() : this(BrimetoSsiTotalStationPINVOKE.new_InstrumentFaceVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
