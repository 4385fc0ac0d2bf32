/*
 * Exposes a native list of servo focus parameter types to .NET as a read-only, enumerable
 * sequence. Count and the indexer each call into the native list. The nested enumerator walks
 * indices from 0 upward through them, copying each element as it moves. The wrapper owns the
 * native list only when built by its public constructor or passed cMemoryOwn true, and only then
 * does Dispose delete it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of servo focus parameter types.
/// </summary>
public class ServoFocusParameterTypeVector : IEnumerable<ServoFocusParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ServoFocusParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServoFocusParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ServoFocusParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ServoFocusParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No range check happens on the managed side. The index goes straight to the native getitem, and
  /// any error it reports is thrown from there.
  /// </summary>
  public ServoFocusParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Every read makes a native call. The uint size is cast to int, so under default unchecked
  /// arithmetic a size above int.MaxValue would read as negative.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<ServoFocusParameterTypeProxy> IEnumerable<ServoFocusParameterTypeProxy>.GetEnumerator() {
    return new ServoFocusParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ServoFocusParameterTypeVectorEnumerator(this);
  }

  public ServoFocusParameterTypeVectorEnumerator GetEnumerator() {
    return new ServoFocusParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ServoFocusParameterTypeVectorEnumerator : IEnumerator<ServoFocusParameterTypeProxy>, IDisposable
  {
    private ServoFocusParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ServoFocusParameterTypeVectorEnumerator(ServoFocusParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ServoFocusParameterTypeProxy Current {
      // An index of -1 means MoveNext has not yet succeeded, which stays true for an empty list.
      // The second check fires only if the native list shrank below the current index, because
      // MoveNext itself never moves past the last item.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ServoFocusParameterTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is reread on each step. For a two-item list the index goes -1, 0, 1, with true
    /// returned twice. The third call sees 2 &lt; 2 as false, leaves the index at 1 and returns
    /// false.
    /// </summary>
    public bool MoveNext() {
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

    /// <summary>
    /// Only resets the position; the vector itself is not disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.ServoFocusParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ServoFocusParameterTypeProxy getitem(int index) {
    ServoFocusParameterTypeProxy ret = (ServoFocusParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.ServoFocusParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ServoFocusParameterTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_ServoFocusParameterTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
