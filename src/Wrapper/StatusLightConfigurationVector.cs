/*
 * Holds a native list of status light configuration objects that .NET code can fill with Add,
 * index and enumerate. Items read back through getitem are new non-owning wrappers around native
 * pointers, so disposing them never frees the element. The public constructor creates and owns an
 * empty native list, which Dispose or the finalizer deletes at most once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native list of status light configurations.
/// </summary>
public class StatusLightConfigurationVector : IEnumerable<IStatusLightConfigurationProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatusLightConfigurationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatusLightConfigurationVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusLightConfigurationVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_StatusLightConfigurationVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads go to the native getitem with no managed range check, and each read creates a new
  /// wrapper.
  /// </summary>
  public IStatusLightConfigurationProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<IStatusLightConfigurationProxy> IEnumerable<IStatusLightConfigurationProxy>.GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  public StatusLightConfigurationVectorEnumerator GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  public sealed class StatusLightConfigurationVectorEnumerator : IEnumerator<IStatusLightConfigurationProxy> {
    private StatusLightConfigurationVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public StatusLightConfigurationVectorEnumerator(StatusLightConfigurationVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public IStatusLightConfigurationProxy Current {
      // Throws before the first successful MoveNext. The "finished" case arises only if the list
      // shrank below the current index, since MoveNext stops at the last item.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (IStatusLightConfigurationProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Each step rereads Count through native code and fetches the element right away, so Current
    /// returns the wrapper captured here. With an empty list the first call returns false and the
    /// index stays -1.
    /// </summary>
    public bool MoveNext() {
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.StatusLightConfigurationVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise each call builds a fresh wrapper with
  /// cMemoryOwn false, so its Dispose only drops the handle and leaves the element to the list.
  /// </summary>
  public IStatusLightConfigurationProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.StatusLightConfigurationVector_getitem(swigCPtr, index);
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle to the native Add via getCPtr, and the native side decides
  /// what to do with it.
  /// </summary>
  public void Add(IStatusLightConfigurationProxy x) {
    BrimetoSsiTotalStationPINVOKE.StatusLightConfigurationVector_Add(swigCPtr, IStatusLightConfigurationProxy.getCPtr(x));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatusLightConfigurationVector() : this(BrimetoSsiTotalStationPINVOKE.new_StatusLightConfigurationVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
