/*
 * Exposes a native vector of SearchModeProxy values as an enumerable with Count and a read-only
 * indexer. Each access reaches native code through size or getitem, followed by a check that
 * rethrows any pending native error. The nested enumerator moves an index up from -1, checks it
 * against a freshly read Count on every step and stores the element it fetched for Current. An
 * owning wrapper frees the native vector once in Dispose, and both the finalizer and a direct call
 * take that same path.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Vector of SearchModeProxy</para>
/// </summary>
public class SearchModeVector : System.Collections.Generic.IEnumerable<SearchModeProxy> {
  /// <summary>
  /// Holding the wrapper inside HandleRef stops it from being collected in the middle of a native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether this wrapper is responsible for deleting the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal SearchModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SearchModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second Dispose sees the zero handle and returns without touching native memory.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_SearchModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public SearchModeProxy this[int index]  {
      get {
        // No bounds check happens here; native getitem handles a bad index and reports through the
        // pending exception.
        return getitem(index);
      }
    }

    public int Count {
      get {
        // Casts the native unsigned size to int and calls native code on every read.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<SearchModeProxy> System.Collections.Generic.IEnumerable<SearchModeProxy>.GetEnumerator() {
      return new SearchModeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SearchModeVectorEnumerator(this);
    }

    /// <summary>
    /// foreach picks up this concrete-typed method before the interface versions.
    /// </summary>
    public SearchModeVectorEnumerator GetEnumerator() {
      return new SearchModeVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SearchModeVectorEnumerator : System.Collections.Generic.IEnumerator<SearchModeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private SearchModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public SearchModeVectorEnumerator(SearchModeVector collection) {
      collectionRef = collection;
      // Starts before the first element; Current throws until the first successful MoveNext.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SearchModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Guards against a native vector that was shortened while enumeration was under way.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (SearchModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with size 1: -1 becomes 0 and the call returns true; the next call finds 0+1<1
      // false and returns false.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // One native fetch per step; the result is held for Current.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Returns the cursor to its initial state; there is nothing native to release.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

/// <summary>
/// <para>Default constructor</para>
/// </summary>
  public SearchModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_SearchModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.SearchModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SearchModeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.SearchModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int from native code is cast to SearchModeProxy.
    return (SearchModeProxy)ret;
  }

}

}
