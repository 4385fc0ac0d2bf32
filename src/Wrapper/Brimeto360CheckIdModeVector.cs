/*
 * Wraps a native list of 360 check-id modes as a read-only C# collection. The indexer, Count and
 * the enumerator all funnel into size() and getitem(). Each of those makes one call through
 * BrimetoSsiTotalStationPINVOKE and then rethrows any exception the native side left pending on
 * this thread. The object keeps a handle to the native list and, when it owns the list, frees it
 * in Dispose or in the finalizer. Nothing here adds items, and the public constructor creates an
 * empty native list that this wrapper owns.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of 360 target check-id modes.
/// </summary>
public class Brimeto360CheckIdModeVector : IEnumerable<Brimeto360CheckIdModeProxy>, IEnumerable {
  /// <summary>
  /// The native list address is wrapped in a HandleRef so the marshaller keeps this wrapper
  /// reachable for the length of each native call. It is reset to IntPtr.Zero once the wrapper is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only while this wrapper is responsible for freeing the native list. Dispose
  /// clears it before calling delete, so the list is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Other wrappers call this with a pointer they received. With cMemoryOwn false, freeing the list
  /// is left to its other owner.
  /// </summary>
  internal Brimeto360CheckIdModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a null handle, so callers can pass the result straight to a native
  /// function without checking for null first.
  /// </summary>
  internal static HandleRef getCPtr(Brimeto360CheckIdModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Brimeto360CheckIdModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls, so the owned native list cannot be deleted
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_Brimeto360CheckIdModeVector(swigCPtr);
        }
        // The handle is cleared even when the list is not owned, so later calls through this
        // wrapper pass a null handle instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no range check here; the index goes to getitem unchanged.
  /// </summary>
  public Brimeto360CheckIdModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Every read of Count is a native size() call, and the unsigned result is cast to int.
      return (int)size();
    }
  }

  IEnumerator<Brimeto360CheckIdModeProxy> IEnumerable<Brimeto360CheckIdModeProxy>.GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

  /// <summary>
  /// Because this public method returns the concrete enumerator type, foreach binds to it directly
  /// instead of going through the explicit interface versions above.
  /// </summary>
  public Brimeto360CheckIdModeVectorEnumerator GetEnumerator() {
    return new Brimeto360CheckIdModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class Brimeto360CheckIdModeVectorEnumerator : IEnumerator<Brimeto360CheckIdModeProxy>, IDisposable
  {
    private Brimeto360CheckIdModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public Brimeto360CheckIdModeVectorEnumerator(Brimeto360CheckIdModeVector collection) {
      collectionRef = collection;
      // An index of -1 means the enumerator is positioned before the first element, and Current
      // throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public Brimeto360CheckIdModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This compares against a fresh Count, so it throws when the native list now holds fewer
        // than currentIndex + 1 items.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // The value was boxed and stored by MoveNext, so reading an element here needs no native
        // getitem call.
        return (Brimeto360CheckIdModeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example with Count 2: the first call moves the index from -1 to 0, the second from 0 to 1,
    /// and the third finds 1 + 1 &lt; 2 false and returns false with the index and value unchanged.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched here, so a native error raised by getitem surfaces from MoveNext
        // rather than from Current.
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Disposing the enumerator only resets its position; the native list remains owned by the
    /// collection wrapper.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.Brimeto360CheckIdModeVector_size(swigCPtr);
    // Native errors are parked in a per-thread slot by the callbacks that
    // BrimetoSsiTotalStationPINVOKE registers. This check turns such an error into a managed throw
    // immediately after the call.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Brimeto360CheckIdModeProxy getitem(int index) {
    // The native int is cast to the enum without checking that it names a declared member.
    Brimeto360CheckIdModeProxy ret = (Brimeto360CheckIdModeProxy)BrimetoSsiTotalStationPINVOKE.Brimeto360CheckIdModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This creates a new, empty native list and passes true, so this wrapper frees the list on
  /// Dispose.
  /// </summary>
  public Brimeto360CheckIdModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_Brimeto360CheckIdModeVector(), true) {
    // The check runs after the chained constructor has already stored the pointer and the
    // ownership flag.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
