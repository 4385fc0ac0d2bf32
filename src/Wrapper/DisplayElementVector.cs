/*
 * Exposes a native vector of display elements as a mutable IList, forwarding every operation
 * through BrimetoSsiTotalStationPINVOKE to the native vector held in swigCPtr. After each native
 * call, the pending-exception check rethrows any native error as a managed exception. Items
 * returned by the indexer and by CopyTo are wrapped as non-owning IDisplayElementProxy objects.
 * Vectors returned by GetRange and Repeat are owning wrappers that delete their native vector when
 * disposed. The nested enumerator records the count when it is created and stops as soon as the
 * count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DisplayElementVector : IDisposable, IEnumerable, IList<IDisplayElementProxy>, ICollection<IDisplayElementProxy>, IEnumerable<IDisplayElementProxy> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while native code uses the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for vectors this wrapper must delete: those from the public constructors, GetRange
  /// and Repeat.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisplayElementVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisplayElementVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplayElementVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared first and the handle is zeroed afterwards, so a later
          // Dispose or the finalizer never deletes twice.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_DisplayElementVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// The parameterless constructor runs first, so an owned native vector exists before the
    /// elements are added one by one in enumeration order. An element that is not an
    /// IDisplayElementProxy makes the foreach cast throw, after the earlier elements have already
    /// been added.
    /// </summary>
    public DisplayElementVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (IDisplayElementProxy element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// IsFixedSize, IsReadOnly and IsSynchronized are constant false: the size can change, items
    /// can be set, and no synchronization is offered.
    /// </summary>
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

    public IDisplayElementProxy this[int index]  {
      get {
        return getitem(index);
      }
      // Writes through setitem, which passes the value as its native handle, so a null value
      // becomes a zero handle.
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // A capacity below the current size is rejected before reserve is called. For example,
        // with size 5 a value of 3 throws and 8 reserves 8. Any negative value is also below every
        // size and throws.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(IDisplayElementProxy[] array)
 {
      // Copies the whole vector into the array, starting at array index 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IDisplayElementProxy[] array, int arrayIndex)
 {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, IDisplayElementProxy[] array, int arrayIndex, int count)
 {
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
      // Both ranges are checked before anything is copied. With Count 3, index 1 and count 2 pass
      // because 1+2 = 3, while index 2 and count 2 throw because 4 > 3.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<IDisplayElementProxy> IEnumerable<IDisplayElementProxy>.GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    System.Collections.IEnumerator IEnumerable.GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    public DisplayElementVectorEnumerator GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    public sealed class DisplayElementVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<IDisplayElementProxy>
 {
      private DisplayElementVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// The Count at creation. MoveNext and Reset compare against it to detect that the vector was
      /// resized.
      /// </summary>
      private int currentSize;

      public DisplayElementVectorEnumerator(DisplayElementVector collection)
 {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      public IDisplayElementProxy Current  {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          // MoveNext clears currentObject whenever it returns false, so Current throws after a
          // failed step instead of returning a stale item.
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (IDisplayElementProxy)currentObject;
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Only a change in Count is detected, so replacing an item through the setter goes
        // unnoticed. If the enumerator was created at Count 4 and an Add raises Count to 5, the
        // next call returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The fields are reset before this check, so the enumerator is back at its start even when
        // the check throws. Because currentSize is never refreshed, every later Reset also throws
        // after a size change.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

     public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
    }

  public void Clear() {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Clear(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(IDisplayElementProxy x) {
    // The element is passed as its native handle, so a null element becomes a zero handle.
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Add(swigCPtr, IDisplayElementProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // size, capacity and reserve are private; callers reach them through Count and Capacity.
    uint ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_capacity(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_reserve(swigCPtr, n);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public DisplayElementVector() : this(BrimetoSsiTotalStationPINVOKE.new_DisplayElementVector__SWIG_0(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native vector is built from other's handle, and this wrapper owns the result whether
  /// or not other owns its own vector.
  /// </summary>
  public DisplayElementVector(DisplayElementVector other) : this(BrimetoSsiTotalStationPINVOKE.new_DisplayElementVector__SWIG_1(DisplayElementVector.getCPtr(other)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public DisplayElementVector(int capacity) : this(BrimetoSsiTotalStationPINVOKE.new_DisplayElementVector__SWIG_2(capacity), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  private IDisplayElementProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_getitemcopy(swigCPtr, index);
    // The item is wrapped with ownership false, so disposing it never deletes native memory; a
    // zero pointer gives null.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IDisplayElementProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_getitem(swigCPtr, index);
    // Uses the same non-owning wrapping as getitemcopy; the indexer getter, and through it the
    // enumerator, read items here.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IDisplayElementProxy val) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_setitem(swigCPtr, index, IDisplayElementProxy.getCPtr(val));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DisplayElementVector values) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_AddRange(swigCPtr, DisplayElementVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public DisplayElementVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_GetRange(swigCPtr, index, count);
    // The caller's wrapper owns the returned range, so its Dispose or finalizer deletes it; a zero
    // pointer gives null.
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, IDisplayElementProxy x) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Insert(swigCPtr, index, IDisplayElementProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DisplayElementVector values) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_InsertRange(swigCPtr, index, DisplayElementVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DisplayElementVector Repeat(IDisplayElementProxy value, int count) {
    // The value is passed as a native handle, and the new vector is owned by the returned wrapper.
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Repeat(IDisplayElementProxy.getCPtr(value), count);
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DisplayElementVector values) {
    BrimetoSsiTotalStationPINVOKE.DisplayElementVector_SetRange(swigCPtr, index, DisplayElementVector.getCPtr(values));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(IDisplayElementProxy value) {
    // Contains, IndexOf, LastIndexOf and Remove pass the value as a native handle and leave the
    // comparison to native code.
    bool ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Contains(swigCPtr, IDisplayElementProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(IDisplayElementProxy value) {
    int ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_IndexOf(swigCPtr, IDisplayElementProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(IDisplayElementProxy value) {
    int ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_LastIndexOf(swigCPtr, IDisplayElementProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(IDisplayElementProxy value) {
    bool ret = BrimetoSsiTotalStationPINVOKE.DisplayElementVector_Remove(swigCPtr, IDisplayElementProxy.getCPtr(value));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
