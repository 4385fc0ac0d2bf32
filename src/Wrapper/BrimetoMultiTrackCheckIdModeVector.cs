/*
 * Exposes a native list of multi-track check-id modes as an enumerable, indexable C# collection
 * with no way to add or remove items. Each access goes through size() or getitem(), which call
 * into BrimetoSsiTotalStationPINVOKE and then throw any exception the native side reported during
 * that call. The wrapper holds the native address plus an ownership flag. Dispose, which the
 * finalizer also calls, deletes the native list only when the flag is set, and then forgets the
 * address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of multi-track check-id modes.
/// </summary>
public class BrimetoMultiTrackCheckIdModeVector : IEnumerable<BrimetoMultiTrackCheckIdModeProxy>, IEnumerable {
  /// <summary>
  /// This is the native list address, wrapped so the wrapper object stays alive while a native call
  /// that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This controls whether Dispose deletes the native list. It is cleared before the delete, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor wraps an existing native pointer. The caller decides through cMemoryOwn
  /// whether this wrapper must free the list.
  /// </summary>
  internal BrimetoMultiTrackCheckIdModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// It returns an empty handle for null, so a missing list reaches native code as a null pointer
  /// instead of causing a managed NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(BrimetoMultiTrackCheckIdModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reaches Dispose only when Dispose was not called explicitly, because Dispose
  /// calls GC.SuppressFinalize.
  /// </summary>
  ~BrimetoMultiTrackCheckIdModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance makes overlapping Dispose calls run one after another, so only the
    // first one can see the ownership flag set.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleting the native list happens only when the flag was set.
          BrimetoSsiTotalStationPINVOKE.delete_BrimetoMultiTrackCheckIdModeVector(swigCPtr);
        }
        // The handle is zeroed in both the owned and the unowned case, so the wrapper no longer
        // refers to the native list.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This is called on every Dispose, including repeated ones, which has no further effect.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index is forwarded as is; any range error comes from the native side through the
  /// pending-exception check in getitem.
  /// </summary>
  public BrimetoMultiTrackCheckIdModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each access makes one native size() call, and the uint result is converted to int.
      return (int)size();
    }
  }

  IEnumerator<BrimetoMultiTrackCheckIdModeProxy> IEnumerable<BrimetoMultiTrackCheckIdModeProxy>.GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the sealed enumerator type, so foreach uses it without the boxing
  /// that the interface versions need.
  /// </summary>
  public BrimetoMultiTrackCheckIdModeVectorEnumerator GetEnumerator() {
    return new BrimetoMultiTrackCheckIdModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class BrimetoMultiTrackCheckIdModeVectorEnumerator : IEnumerator<BrimetoMultiTrackCheckIdModeProxy>, IDisposable
  {
    private BrimetoMultiTrackCheckIdModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public BrimetoMultiTrackCheckIdModeVectorEnumerator(BrimetoMultiTrackCheckIdModeVector collection) {
      collectionRef = collection;
      // Starting at -1 puts the enumerator before the first element, so Current throws until the
      // first successful MoveNext.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public BrimetoMultiTrackCheckIdModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so the check fails if the native list has shrunk to
        // currentIndex items or fewer since MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // This unboxes the value that MoveNext stored; no element is read from native code at this
        // point.
        return (BrimetoMultiTrackCheckIdModeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example with Count 0: 0 &lt; 0 is false, so the first call returns false and the index stays
    /// at -1.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Count is queried on every step, so each MoveNext costs at least one native call, and two
      // when it advances.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is read immediately, so any native error from getitem is thrown from
        // MoveNext.
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Disposing only rewinds the enumerator; it does not free the collection's native list.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.BrimetoMultiTrackCheckIdModeVector_size(swigCPtr);
    // This throws the exception the native callbacks stored for this thread during the size call,
    // if any.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BrimetoMultiTrackCheckIdModeProxy getitem(int index) {
    // The int from native code is cast straight to the enum, so an unlisted value passes through
    // unchanged.
    BrimetoMultiTrackCheckIdModeProxy ret = (BrimetoMultiTrackCheckIdModeProxy)BrimetoSsiTotalStationPINVOKE.BrimetoMultiTrackCheckIdModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native list is created empty and is owned by this wrapper, because the chained
  /// constructor receives true.
  /// </summary>
  public BrimetoMultiTrackCheckIdModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_BrimetoMultiTrackCheckIdModeVector(), true) {
    // This runs after the pointer is stored, so a failure still leaves an owned handle that
    // Dispose or the finalizer will delete.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
