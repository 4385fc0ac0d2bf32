/*
 * Wraps a native vector of focus modes, held in swigCPtr, with a Count, an indexer and
 * enumeration; the Common wrapper namespace is imported alongside the TotalStation one. Each
 * operation calls BrimetoSsiTotalStationPINVOKE and rethrows any pending native exception before
 * returning. The nested enumerator walks indices from 0 up to the vector's current Count, fetching
 * each item as it goes. Dispose and the finalizer share one path that deletes the native vector
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class FocusModeVector : IEnumerable<FocusModeProxy> {
  /// <summary>
  /// The native address is held as a HandleRef, so this wrapper stays alive for the length of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Owner flag: only a true value leads Dispose to delete the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal FocusModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FocusModeVector obj) {
    // A null argument yields a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FocusModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete and the handle is zeroed after it, so later
          // calls skip the delete.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_FocusModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public FocusModeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<FocusModeProxy> IEnumerable<FocusModeProxy>.GetEnumerator() {
    return new FocusModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator IEnumerable.GetEnumerator() {
    return new FocusModeVectorEnumerator(this);
  }

  public FocusModeVectorEnumerator GetEnumerator() {
    return new FocusModeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.FocusModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FocusModeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.FocusModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The native int result is converted to FocusModeProxy with a plain cast.
    return (FocusModeProxy)ret;
  }

  public FocusModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_FocusModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public sealed class FocusModeVectorEnumerator : System.Collections.Generic.IEnumerator<FocusModeProxy>, IDisposable, IEnumerator {
    private FocusModeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public FocusModeVectorEnumerator(FocusModeVector collection) {
      collectionRef = collection;
      // An index of -1 marks the position before the first item.
      currentIndex = -1;
      currentObject = null;
    }

    public FocusModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // The end test uses the live Count, not a size captured when enumeration started.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (FocusModeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read on each call. With two modes the index moves to 0, then 1, and the third
      // call returns false because 1+1 < 2 fails.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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

}

}
