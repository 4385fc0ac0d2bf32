/*
 * Wraps a native vector of button types, held in swigCPtr, and exposes its size, indexed reads and
 * managed enumeration. Each read calls into BrimetoSsiTotalStationPINVOKE and then checks
 * SWIGPendingException, so a native error is raised as a managed exception. The nested enumerator
 * does not copy the items: on every step it re-reads Count and the indexer. The native vector is
 * deleted at most once, by Dispose or the finalizer, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ButtonTypeVector : IEnumerable<ButtonTypeProxy> {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the wrapper stays reachable for the
  /// whole of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; a wrapper created with false leaves deletion to
  /// another owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal ButtonTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ButtonTypeVector obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owner flag is cleared before the delete and the handle is zeroed after it, so a
          // second Dispose, including the finalizer's call, does nothing.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ButtonTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ButtonTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ButtonTypeProxy> IEnumerable<ButtonTypeProxy>.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator IEnumerable.GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  public ButtonTypeVectorEnumerator GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.ButtonTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ButtonTypeProxy getitem(int index) {
    int ret = BrimetoSsiTotalStationPINVOKE.ButtonTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to ButtonTypeProxy with no range check.
    return (ButtonTypeProxy)ret;
  }

  public ButtonTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_ButtonTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public sealed class ButtonTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ButtonTypeProxy>, IDisposable, IEnumerator {
    private ButtonTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public ButtonTypeVectorEnumerator(ButtonTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public ButtonTypeProxy Current {
      get {
        // -1 means MoveNext has not succeeded since the enumerator was created or Reset.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ButtonTypeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is fetched from native code on every step, so items added or removed during
      // enumeration move the stopping point. With Count 3, the index goes 0, 1, 2 and the fourth
      // call returns false.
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
