/*
 * Makes a native list of measurement types readable and enumerable from .NET. Count calls size and
 * the indexer calls getitem, and each reads the native list through the stored pointer and
 * rethrows any exception found in SWIGPendingException. The nested enumerator steps an index
 * forward from -1 and caches one item per MoveNext. The parameterless constructor creates an empty
 * native list owned by this wrapper, which deletes it on Dispose or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of measurement types.
/// </summary>
public class MeasurementTypeVector : IEnumerable<MeasurementTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementTypeProxy> IEnumerable<MeasurementTypeProxy>.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach resolves to this public method, so it uses the sealed enumerator type rather than the
  /// interfaces.
  /// </summary>
  public MeasurementTypeVectorEnumerator GetEnumerator() {
    return new MeasurementTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementTypeVectorEnumerator : IEnumerator<MeasurementTypeProxy>, IDisposable
  {
    private MeasurementTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Item loaded by the last successful MoveNext, which Current returns.
    /// </summary>
    private object currentObject;

    public MeasurementTypeVectorEnumerator(MeasurementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is fetched again from native code. A MoveNext that returns false leaves the index
        // on the last item, so this throws only if the list has shrunk below it.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (MeasurementTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is re-read on each step. For example, with 2 items the index moves to 0 and then
      // 1, and the third call fails on 1+1<2. On an empty list the first call returns false and
      // Current still reports "not started".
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
    /// Resets the cursor only. The vector and its native list are not affected.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.MeasurementTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementTypeProxy getitem(int index) {
    // The native int becomes the enum unchecked. 0 and 1 give MT_Angles and MT_AnglesAndDistance,
    // and any other value gives an unnamed MeasurementTypeProxy.
    MeasurementTypeProxy ret = (MeasurementTypeProxy)BrimetoSsiTotalStationPINVOKE.MeasurementTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_MeasurementTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
