/*
 * Gives managed code read-only, enumerable access to a native vector of RadioModeProxy values.
 * Size and element reads go to native code on each access, and any pending native error is
 * rethrown after every call. The nested enumerator keeps an index starting at -1, re-reads Count
 * on each advance and caches the element it fetched. Only an owning wrapper deletes the native
 * vector; afterwards the handle is zeroed so later calls to Dispose are no-ops.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Vector of RadioModeProxy</para>
/// </summary>
public class RadioModeVector : System.Collections.Generic.IEnumerable<RadioModeProxy> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during every P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: set only when Dispose must free the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal RadioModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RadioModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Skips all work once the handle has been zeroed by an earlier Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_RadioModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public RadioModeProxy this[int index]  {
      get {
        // The index goes to native code unchecked; range errors come back as a managed exception.
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<RadioModeProxy> System.Collections.Generic.IEnumerable<RadioModeProxy>.GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

    /// <summary>
    /// The concrete return type lets foreach use this enumerator without boxing it behind the
    /// interface.
    /// </summary>
    public RadioModeVectorEnumerator GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RadioModeVectorEnumerator : System.Collections.Generic.IEnumerator<RadioModeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private RadioModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public RadioModeVectorEnumerator(RadioModeVector collection) {
      collectionRef = collection;
      // -1 means the enumerator has not started; Current throws while it stays there.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RadioModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Throws if the native vector has lost elements since this index was reached.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (RadioModeProxy)currentObject;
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
      // Re-reading Count on each call means a vector that grows or shrinks between steps changes
      // where the walk ends; with size 3 it returns true three times, then false.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // Caches the element so Current does not cross into native code.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Resets the cursor to the not-started state; no native memory is involved.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

/// <summary>
/// <para>Default constructor</para>
/// </summary>
  public RadioModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_RadioModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.RadioModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RadioModeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.RadioModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // Casts the native int to the element type.
    return (RadioModeProxy)ret;
  }

}

}
