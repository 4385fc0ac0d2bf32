/*
 * Presents a native list of measurement modes as a read-only .NET enumerable. Count maps to size
 * and the indexer maps to getitem. Both read the native list through the stored pointer and
 * rethrow any exception held in SWIGPendingException. The nested enumerator moves an index from -1
 * forward and loads one item per MoveNext. A list created by the parameterless constructor starts
 * empty and is owned by this wrapper, which deletes it on Dispose or in the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of measurement modes.
/// </summary>
public class MeasurementModeVector : IEnumerable<MeasurementModeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementModeProxy> IEnumerable<MeasurementModeProxy>.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach uses this public method, so it gets the sealed enumerator type rather than an
  /// interface.
  /// </summary>
  public MeasurementModeVectorEnumerator GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementModeVectorEnumerator : IEnumerator<MeasurementModeProxy>, IDisposable
  {
    private MeasurementModeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// The item loaded by the latest successful MoveNext, which Current returns without another
    /// native read.
    /// </summary>
    private object currentObject;

    public MeasurementModeVectorEnumerator(MeasurementModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is fetched again. A MoveNext that returns false does not move the index, so this
        // fires only if the native list got shorter than the index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementModeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Reading Count on each step lets native changes during the loop alter where it stops. For
      // example, with 3 items the index goes 0, 1, 2, and the fourth call sees 2+1<3 false and
      // returns false.
      int size = collectionRef.Count;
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
    /// Resets only the cursor. The vector and its native list stay as they are.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.MeasurementModeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementModeProxy getitem(int index) {
    // The index is handed to native code without a bounds check here, and any recorded native
    // exception is rethrown next.
    MeasurementModeProxy ret = (MeasurementModeProxy)BrimetoSsiTotalStationPINVOKE.MeasurementModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementModeVector() : this(BrimetoSsiTotalStationPINVOKE.new_MeasurementModeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
