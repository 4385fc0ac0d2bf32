/*
 * Wraps a native vector of working mode values behind a handle and exposes it as a read-only
 * enumerable. Reads go through size and getitem, which call into the native layer and rethrow any
 * exception it left pending. The enumerator walks the vector by index through the indexer. Dispose
 * or the finalizer deletes the native vector only when this object owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class WorkingModeVector : global::System.Collections.Generic.IEnumerable<WorkingModeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native vector on dispose; the public constructor sets
  /// it, the internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal WorkingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WorkingModeVector obj) {
    // A null wrapper yields a zero handle, so callers may pass null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WorkingModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps concurrent calls from deleting the vector twice; clearing the flag and
    // zeroing the handle make later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_WorkingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Nothing is left for the finalizer to release, so it is switched off.
      GC.SuppressFinalize(this);
    }
  }

  public WorkingModeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<WorkingModeProxy> global::System.Collections.Generic.IEnumerable<WorkingModeProxy>.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  public WorkingModeVectorEnumerator GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class WorkingModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<WorkingModeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private WorkingModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public WorkingModeVectorEnumerator(WorkingModeVector collection) {
      collectionRef = collection;
      // -1 marks an enumeration not yet started; the first MoveNext moves it to 0.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public WorkingModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (WorkingModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read on each step: for a vector of 2 the first two calls reach indexes 0 and 1,
      // and the third returns false, leaving index and item unchanged.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once and cached, so Current makes no native call.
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
    uint ret = BrimetoSsiTotalStationPINVOKE.WorkingModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WorkingModeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.WorkingModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (WorkingModeProxy)ret;
  }

  /// <summary>
  /// Creates a native vector owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public WorkingModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_WorkingModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
