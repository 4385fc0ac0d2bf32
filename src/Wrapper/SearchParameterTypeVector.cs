/*
 * Lets managed code enumerate and index a native vector of SearchParameterTypeProxy values without
 * copying them. Count and the indexer go to native code through size and getitem on each use, and
 * every call is followed by a check that rethrows any pending native error. The nested enumerator
 * keeps its own index from -1 upward, re-reads Count before each step so that shrinking is
 * noticed, and keeps the last fetched element for Current. Disposal deletes the native vector only
 * when this wrapper owns it and then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Vector of SearchParameterTypeProxy</para>
/// </summary>
public class SearchParameterTypeVector : System.Collections.Generic.IEnumerable<SearchParameterTypeProxy> {
  /// <summary>
  /// Native address plus owner; HandleRef keeps the owner alive until each native call completes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, this wrapper only borrows the native vector and Dispose leaves it alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal SearchParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SearchParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Already disposed if the handle is zero; the body is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_SearchParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public SearchParameterTypeProxy this[int index]  {
      get {
        // Any index is forwarded to native code; out-of-range handling happens there and comes
        // back as a managed exception.
        return getitem(index);
      }
    }

    public int Count {
      get {
        // Reads the size from native code on every access.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<SearchParameterTypeProxy> System.Collections.Generic.IEnumerable<SearchParameterTypeProxy>.GetEnumerator() {
      return new SearchParameterTypeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SearchParameterTypeVectorEnumerator(this);
    }

    /// <summary>
    /// A concrete return type lets foreach use the enumerator directly instead of through
    /// IEnumerator.
    /// </summary>
    public SearchParameterTypeVectorEnumerator GetEnumerator() {
      return new SearchParameterTypeVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SearchParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<SearchParameterTypeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private SearchParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public SearchParameterTypeVectorEnumerator(SearchParameterTypeVector collection) {
      collectionRef = collection;
      // -1 means enumeration has not begun; Reset and Dispose return to this state.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SearchParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Fires when the native vector now holds fewer elements than the current index needs.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (SearchParameterTypeProxy)currentObject;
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
      // Example with size 2: the calls return true, true, then false, and an empty vector returns
      // false on the first call.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // Fetched once per step, so Current does not call native code.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Clears the cursor only; the native vector belongs to the collection wrapper, not to the
    /// enumerator.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

/// <summary>
/// <para>Default constructor</para>
/// </summary>
  public SearchParameterTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_SearchParameterTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.SearchParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SearchParameterTypeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.SearchParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // Converts the int returned by native code into the element type with a cast.
    return (SearchParameterTypeProxy)ret;
  }

}

}
