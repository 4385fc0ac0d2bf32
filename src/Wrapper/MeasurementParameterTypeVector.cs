/*
 * Offers read-only, enumerable access to a native list of measurement parameter types. The indexer
 * and Count go through getitem and size, which read the native list by its stored pointer and
 * rethrow any exception recorded in SWIGPendingException. The nested enumerator keeps an index and
 * a cached item and advances one native read per MoveNext. The parameterless constructor makes an
 * empty native list owned by this wrapper. A wrapper over an existing pointer deletes the list
 * only if its ownership flag is true.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of measurement parameter types.
/// </summary>
public class MeasurementParameterTypeVector : IEnumerable<MeasurementParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so nothing is deleted and the call
      // only suppresses finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementParameterTypeProxy> IEnumerable<MeasurementParameterTypeProxy>.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Chosen by foreach over the interface versions, giving loops the sealed enumerator type.
  /// </summary>
  public MeasurementParameterTypeVectorEnumerator GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementParameterTypeVectorEnumerator : IEnumerator<MeasurementParameterTypeProxy>, IDisposable
  {
    private MeasurementParameterTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Cached item from the last successful MoveNext, returned by Current.
    /// </summary>
    private object currentObject;

    public MeasurementParameterTypeVectorEnumerator(MeasurementParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read from native code each time. After MoveNext returns false the index stays
        // on the last item, so this only throws if the list has since shrunk.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementParameterTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // On an empty list the first call finds 0<0 false and returns false. With 1 item, the index
      // moves to 0 and the next call fails on 0+1<1.
      bool moveOkay = (currentIndex + 1 < size);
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

    /// <summary>
    /// Resets the cursor only and leaves the vector and its native list unchanged.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.MeasurementParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementParameterTypeProxy getitem(int index) {
    // The native int is cast straight to the enum, and C# does not check it, so a number outside 0
    // to 5 comes back as an unnamed MeasurementParameterTypeProxy value. Any native exception
    // recorded for the index is rethrown next.
    MeasurementParameterTypeProxy ret = (MeasurementParameterTypeProxy)BrimetoSsiTotalStationPINVOKE.MeasurementParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementParameterTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_MeasurementParameterTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
