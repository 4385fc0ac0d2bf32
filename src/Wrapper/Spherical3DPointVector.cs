/*
 * Wraps a native vector of spherical 3D points, reached through a handle, as a managed IList so
 * that .NET code can index, enumerate, copy and edit it. Each operation forwards the stored handle
 * to a matching BrimetoSsiTotalStationPINVOKE entry point and then checks the pending-exception
 * flag, so a native error comes back as a managed exception after the call returns. An ownership
 * flag decides whether Dispose, or the finalizer, deletes the native vector. Vectors this class
 * builds itself, or receives from GetRange and Repeat, own their memory. The nested enumerator
 * walks the vector through the indexer and stops once the element count changes.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using System.Collections.Generic;

/// <summary>
/// IList members delegate to the private native accessors below, and the interface properties
/// report a growable, writable, unsynchronized list.
/// </summary>
public class Spherical3DPointVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<Spherical3DPointProxy>, System.Collections.Generic.ICollection<Spherical3DPointProxy> 
 {
  /// <summary>
  /// Handle to the native vector; Dispose sets it to zero, after which calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before the delete so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn true hands deletion to this wrapper, false leaves it
  /// with whoever created the pointer.
  /// </summary>
  internal Spherical3DPointVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass a vector to native calls; a null vector becomes a zero handle instead of
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Spherical3DPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same path.
  /// </summary>
  ~Spherical3DPointVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes callers so two of them cannot both see a nonzero handle and delete
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_Spherical3DPointVector(swigCPtr);
        }
        // Zeroing the handle even for a non-owning wrapper makes any later Dispose skip the
        // delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor to get an empty owning native vector, then appends
    /// each element; an element of another type makes the foreach cast throw InvalidCastException,
    /// and the elements already added stay in place.
    /// </summary>
    public Spherical3DPointVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Spherical3DPointProxy element in c) {
        this.Add(element);
      }
    }


    public bool IsFixedSize {
      get {
        return false;
      }
    }


    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// The getter returns a proxy from getitem and the setter passes the value's pointer to
    /// setitem; the index is not checked here, so any native error surfaces through the
    /// pending-exception check.
    /// </summary>
    public Spherical3DPointProxy this[int index]  {
        get {
          return getitem(index);
        }
        set {
          setitem(index, value);
        }
    }

    public int Capacity {
        get {
          return (int) capacity();
        }
        // Values below the current size are rejected before reserve: with 5 elements, Capacity = 3
        // throws and Capacity = 10 calls reserve(10).
        set {
          if (value < size())
            throw new ArgumentOutOfRangeException("Capacity");
          reserve((uint)value);
        }
    }

    public int Count {
        get {
            return (int) size();
        }
    }

    /// <summary>
    /// Reports false because, apart from Dispose, no member here takes a lock.
    /// </summary>
    public bool IsSynchronized {
        get {
            return false;
        }
    }

    public void CopyTo(Spherical3DPointProxy[] array) {
        CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Spherical3DPointProxy[] array, int arrayIndex) {
        CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is validated before any element is copied, so a failed call leaves the array
    /// untouched. With Count 4, index 1 and count 3 the end is 1+3 = 4 and passes; count 4 gives 5
    /// &gt; 4 and throws.
    /// </summary>
    public void CopyTo(int index, Spherical3DPointProxy[] array, int arrayIndex, int count) {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Reads each element through getitemcopy rather than the indexer's getitem.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<Spherical3DPointProxy> System.Collections.Generic.IEnumerable<Spherical3DPointProxy>.GetEnumerator() {
      return new Spherical3DPointVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Spherical3DPointVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type; both explicit interface versions
    /// above create the same type.
    /// </summary>
    public Spherical3DPointVectorEnumerator GetEnumerator() {
      return new Spherical3DPointVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Spherical3DPointVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Spherical3DPointProxy> {
      private Spherical3DPointVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Element fetched by the last successful MoveNext; null before the first move and after a
      /// failed one.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Element count taken at construction; MoveNext and Reset compare the live Count against it
      /// to detect size changes.
      /// </summary>
      private int currentSize;

      public Spherical3DPointVectorEnumerator(Spherical3DPointVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Spherical3DPointProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Spherical3DPointProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is below the live Count and that Count still equals the
      /// snapshot. For 3 elements, calls move to indices 0, 1 and 2, and the fourth call returns
      /// false with the index left at 2.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Position and cache are cleared before the size check, so even when it throws the
      /// enumerator is back before the first element.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Holds no unmanaged resource; it only resets the position and the cached element.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }


  /// <summary>
  /// Creates an empty native vector that this wrapper owns and deletes in Dispose.
  /// </summary>
  public Spherical3DPointVector() : this(BrimetoSsiTotalStationPINVOKE.new_Spherical3DPointVector__SWIG_0(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: passes other's handle to native code and owns the resulting vector; a null
  /// other is sent as a zero handle.
  /// </summary>
  public Spherical3DPointVector(Spherical3DPointVector other) : this(BrimetoSsiTotalStationPINVOKE.new_Spherical3DPointVector__SWIG_1(Spherical3DPointVector.getCPtr(other)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity argument is passed through unchanged to the native constructor.
  /// </summary>
  public Spherical3DPointVector(int capacity) : this(BrimetoSsiTotalStationPINVOKE.new_Spherical3DPointVector__SWIG_2(capacity), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo; a zero pointer from the native call yields null, otherwise a proxy built
  /// with its ownership flag false.
  /// </summary>
  private Spherical3DPointProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_getitemcopy(swigCPtr, index);
    Spherical3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter and therefore the enumerator; a zero pointer yields null, which
  /// Current then reports as a modification.
  /// </summary>
  private Spherical3DPointProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_getitem(swigCPtr, index);
    Spherical3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Spherical3DPointProxy val) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_setitem(swigCPtr, index, Spherical3DPointProxy.getCPtr(val));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the proxy's pointer, so a null x travels as a zero handle.
  /// </summary>
  public void Add(Spherical3DPointProxy x) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Add(swigCPtr, Spherical3DPointProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_capacity(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_reserve(swigCPtr, n);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Clear(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed only by handle, so it must still be undisposed when the call is made.
  /// </summary>
  public void AddRange(Spherical3DPointVector values) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_AddRange(swigCPtr, Spherical3DPointVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its own native memory and must be disposed separately from this one.
  /// </summary>
  public Spherical3DPointVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_GetRange(swigCPtr, index, count);
    Spherical3DPointVector ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointVector(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Spherical3DPointProxy x) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Insert(swigCPtr, index, Spherical3DPointProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Spherical3DPointVector values) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_InsertRange(swigCPtr, index, Spherical3DPointVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory whose result owns its native memory, like GetRange.
  /// </summary>
  public static Spherical3DPointVector Repeat(Spherical3DPointProxy value, int count) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Repeat(Spherical3DPointProxy.getCPtr(value), count);
    Spherical3DPointVector ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointVector(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Spherical3DPointVector values) {
    BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_SetRange(swigCPtr, index, Spherical3DPointVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the proxy's pointer; how elements are
  /// matched is decided by the native side.
  /// </summary>
  public bool Contains(Spherical3DPointProxy value) {
    bool ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Contains(swigCPtr, Spherical3DPointProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Spherical3DPointProxy value) {
    int ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_IndexOf(swigCPtr, Spherical3DPointProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Spherical3DPointProxy value) {
    int ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_LastIndexOf(swigCPtr, Spherical3DPointProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native call's bool result unchanged.
  /// </summary>
  public bool Remove(Spherical3DPointProxy value) {
    bool ret = BrimetoSsiTotalStationPINVOKE.Spherical3DPointVector_Remove(swigCPtr, Spherical3DPointProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
