/*
 * Wraps a native vector of display element types, held in swigCPtr, as a read-only view with
 * indexed access, a Count and enumeration. Every call goes through BrimetoSsiTotalStationPINVOKE,
 * and a pending native exception is rethrown before the result is used. The enumerator reads each
 * item from the vector at the moment it steps, so it sees the vector's current contents. Native
 * memory is released once, through Dispose or the finalizer, and only when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DisplayElementTypeVector : IEnumerable<DisplayElementTypeProxy> {
  /// <summary>
  /// The native vector's address, wrapped in a HandleRef so this object cannot be collected during
  /// a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag decides whether Dispose deletes the native vector; it is set to false once the
  /// delete has happened.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisplayElementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisplayElementTypeVector obj) {
    // Native calls receive a zero handle when the wrapper is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplayElementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting ownership before the delete, and zeroing the handle afterwards, make
          // repeated Dispose calls harmless. The finalizer calls Dispose as well.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_DisplayElementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DisplayElementTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<DisplayElementTypeProxy> IEnumerable<DisplayElementTypeProxy>.GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator IEnumerable.GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  public DisplayElementTypeVectorEnumerator GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.DisplayElementTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DisplayElementTypeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.DisplayElementTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The int returned by native code is cast to DisplayElementTypeProxy without validation.
    return (DisplayElementTypeProxy)ret;
  }

  public DisplayElementTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_DisplayElementTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public sealed class DisplayElementTypeVectorEnumerator : System.Collections.Generic.IEnumerator<DisplayElementTypeProxy>, IDisposable, IEnumerator {
    private DisplayElementTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public DisplayElementTypeVectorEnumerator(DisplayElementTypeVector collection) {
      collectionRef = collection;
      // The enumerator starts before the first item; Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public DisplayElementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This compares against the live Count, so a vector that has shrunk below the current
        // index makes Current throw.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (DisplayElementTypeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The size is queried on every step. For example, an empty vector gives 0, so 0 < 0 is false
      // and the first call returns false.
      int size = collectionRef.Count;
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

}

}
