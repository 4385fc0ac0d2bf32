/*
 * Presents a native sequence of target types as a read-only managed collection that foreach and
 * LINQ can consume. Each element access and each count goes through a native call (getitem and
 * size). The nested enumerator holds an index and the last fetched element, and it stops once the
 * index reaches the count read at that moment. A wrapper built by the public constructor owns its
 * native vector and deletes it in Dispose or the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TargetTypeVector : IEnumerable<TargetTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether Dispose should delete the native vector. Wrappers created with false only refer
  /// to a vector held elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TargetTypeVector obj) {
    // A null collection maps to a zero handle instead of failing on a member access.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TargetTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TargetTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int, which would go negative above int.MaxValue.
      return (int)size();
    }
  }

  IEnumerator<TargetTypeProxy> IEnumerable<TargetTypeProxy>.GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach uses this public overload, so the enumerator is a concrete class rather than a boxed
  /// interface.
  /// </summary>
  public TargetTypeVectorEnumerator GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class TargetTypeVectorEnumerator : IEnumerator<TargetTypeProxy>, IDisposable
  {
    private TargetTypeVector collectionRef;
    /// <summary>
    /// Starts at -1, before the first element. Reset and Dispose return it to -1 so the enumerator
    /// can start over.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public TargetTypeVectorEnumerator(TargetTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TargetTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Because Count is queried each time, Current throws "finished" if the vector now holds
        // fewer elements than the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TargetTypeProxy)currentObject;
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
      // Example with an empty vector: size is 0, so -1+1<0 is false and the first MoveNext returns
      // false without calling getitem.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per step through a native getitem call and kept in
        // currentObject for Current.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.TargetTypeVector_size(swigCPtr);
    // An error raised as pending by the native call surfaces here as a managed exception.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TargetTypeProxy getitem(int index) {
    // The native result is cast to TargetTypeProxy. No managed-side bounds check is made on index.
    TargetTypeProxy ret = (TargetTypeProxy)BrimetoSsiTotalStationPINVOKE.TargetTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native vector is owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public TargetTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_TargetTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
