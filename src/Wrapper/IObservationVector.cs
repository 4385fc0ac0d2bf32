/*
 * Wraps a native vector of observation objects as a read-only .NET sequence of
 * ITSObservationProxy. Count and the indexer each call into the native library through size and
 * getitem, and the nested enumerator walks indices 0 to Count-1 by calling them again on every
 * step, so it holds no copy of the data. Dispose, called directly or from the finalizer, deletes
 * the native vector only when the ownership flag is set, then zeroes the pointer. After every
 * native call, any error left pending on the native side is rethrown as a .NET exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IObservationVector : IEnumerable<ITSObservationProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; the public constructor sets it, while
  /// wrappers built from a pointer take it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal IObservationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(IObservationVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IObservationVector() {
    Dispose();
  }

  public virtual void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing the flag before the delete and zeroing the handle afterward make a second
        // Dispose, such as one from the finalizer, a no-op.
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_IObservationVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  public ITSObservationProxy this[int index] {
    get
 {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<ITSObservationProxy> IEnumerable<ITSObservationProxy>.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }

  public IObservationVectorEnumerator GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IObservationVectorEnumerator : IEnumerator<ITSObservationProxy> {
    private IObservationVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public IObservationVectorEnumerator(IObservationVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ITSObservationProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext never advances past Count-1, so this fires only when the native vector shrank
        // after the last move.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ITSObservationProxy)currentObject;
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
      // With Count 3 the index moves -1, 0, 1, 2; at 2 the test 3 < 3 fails, the index stays at 2
      // and false is returned.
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

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.IObservationVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ITSObservationProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IObservationVector_getitem(swigCPtr, index);
    // A zero pointer yields null; otherwise the element wrapper is created with ownership off, so
    // disposing it deletes nothing native.
    ITSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITSObservationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IObservationVector() : this(BrimetoSsiTotalStationPINVOKE.new_IObservationVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
