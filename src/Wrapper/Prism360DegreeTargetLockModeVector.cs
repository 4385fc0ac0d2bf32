/*
 * Presents a native vector of Prism360DegreeTargetLockModeProxy values as a read-only enumerable.
 * Count and the indexer call into native code on every access, through size and getitem, so
 * nothing is cached on the managed side. The nested enumerator walks indices upward from -1 and
 * reads Count again on each MoveNext, so it stops early if the native vector shrinks. Disposal
 * follows the shared wrapper pattern: only an owning wrapper deletes the native vector, and the
 * handle is zeroed afterwards.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Vector of Prism360DegreeTargetLockModeProxy</para>
/// </summary>
public class Prism360DegreeTargetLockModeVector : System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy> {
  /// <summary>
  /// Native address tied to this wrapper, so the wrapper stays alive for the length of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Prism360DegreeTargetLockModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Prism360DegreeTargetLockModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prism360DegreeTargetLockModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks the vector as disposed, which makes repeated Dispose calls harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_Prism360DegreeTargetLockModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public Prism360DegreeTargetLockModeProxy this[int index]  {
      get {
        // There is no managed bounds check; an out-of-range index is left to the native getitem,
        // whose error comes back as a managed exception.
        return getitem(index);
      }
    }

    public int Count {
      get {
        // Makes one native size call per read, so a loop that tests Count on each pass crosses
        // into native code every iteration.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy> System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy>.GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the concrete enumerator type lets foreach bind to it directly instead of going
    /// through the interface.
    /// </summary>
    public Prism360DegreeTargetLockModeVectorEnumerator GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Prism360DegreeTargetLockModeVectorEnumerator : System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private Prism360DegreeTargetLockModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public Prism360DegreeTargetLockModeVectorEnumerator(Prism360DegreeTargetLockModeVector collection) {
      collectionRef = collection;
      // -1 means before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public Prism360DegreeTargetLockModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Catches a native vector that has shrunk below the current index since the last MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (Prism360DegreeTargetLockModeProxy)currentObject;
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
      // With size 2, the index moves from -1 to 0 (true), then from 0 to 1 (true), and then 1+1<2
      // fails and MoveNext returns false with the index left at 1; with size 0 it fails on the
      // first call.
      bool moveOkay = (currentIndex+1 < size) && (size > 0);
      if (moveOkay) {
        currentIndex++;
        // Fetches the element at once so that Current needs no native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        // Only resets the cursor; the enumerator holds no native resource of its own.
        currentIndex = -1;
        currentObject = null;
    }
  }

/// <summary>
/// <para>Default constructor</para>
/// </summary>
  public Prism360DegreeTargetLockModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_Prism360DegreeTargetLockModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.Prism360DegreeTargetLockModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Prism360DegreeTargetLockModeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.Prism360DegreeTargetLockModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The native call returns an int, which is cast to the element type.
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

}

}
