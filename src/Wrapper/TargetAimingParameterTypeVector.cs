/*
 * Exposes a native list of target aiming parameter types to .NET as a read-only enumerable. Count
 * and the indexer each make a P/Invoke call, for the list's size or for one element, and the
 * enumerator walks indices 0 to Count-1 through the indexer. The wrapper keeps the native pointer
 * in a HandleRef and frees the list in Dispose or the finalizer only when it owns the memory.
 * After each native call, any exception the native side left pending is rethrown before the result
 * is used.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of target aiming parameter types.
/// </summary>
public class TargetAimingParameterTypeVector : IEnumerable<TargetAimingParameterTypeProxy>, IEnumerable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call that takes it is running; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native list; Dispose clears it before the delete
  /// so the list is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetAimingParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without a null dereference
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(TargetAimingParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetAimingParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means Dispose has already run, so a second call skips the delete and only
      // suppresses finalization again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TargetAimingParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TargetAimingParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<TargetAimingParameterTypeProxy> IEnumerable<TargetAimingParameterTypeProxy>.GetEnumerator() {
    return new TargetAimingParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TargetAimingParameterTypeVectorEnumerator(this);
  }

  public TargetAimingParameterTypeVectorEnumerator GetEnumerator() {
    return new TargetAimingParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TargetAimingParameterTypeVectorEnumerator : IEnumerator<TargetAimingParameterTypeProxy>, IDisposable
  {
    private TargetAimingParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public TargetAimingParameterTypeVectorEnumerator(TargetAimingParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TargetAimingParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read from native again on every access, so this only trips if the list now has
        // fewer elements than the current index; after a normal end MoveNext leaves the index on
        // the last element, and Current still returns it.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TargetAimingParameterTypeProxy)currentObject;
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
      // For an empty list, Count is 0 and -1 + 1 < 0 is false, so the first MoveNext returns false
      // without reading any element.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.TargetAimingParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TargetAimingParameterTypeProxy getitem(int index) {
    TargetAimingParameterTypeProxy ret = (TargetAimingParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.TargetAimingParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TargetAimingParameterTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_TargetAimingParameterTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
