/*
 * Gives .NET read-only, enumerable access to a native list of joystick turn types. Count calls
 * size and the indexer calls getitem, and each goes to the native list through the stored pointer
 * and rethrows any exception recorded in SWIGPendingException. The nested enumerator keeps an
 * index starting at -1 and fetches one item on each MoveNext. A wrapper made by the parameterless
 * constructor owns a new empty native list and deletes it on Dispose or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only wrapper over a native list of joystick turn types.
/// </summary>
public class JoystickTurnTypeVector : IEnumerable<JoystickTurnTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal JoystickTurnTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JoystickTurnTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickTurnTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_JoystickTurnTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public JoystickTurnTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<JoystickTurnTypeProxy> IEnumerable<JoystickTurnTypeProxy>.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload is the one foreach picks, so loops get the sealed enumerator without
  /// going through the interfaces.
  /// </summary>
  public JoystickTurnTypeVectorEnumerator GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class JoystickTurnTypeVectorEnumerator : IEnumerator<JoystickTurnTypeProxy>, IDisposable
  {
    private JoystickTurnTypeVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Caches the item loaded by the last successful MoveNext, which Current hands back.
    /// </summary>
    private object currentObject;

    public JoystickTurnTypeVectorEnumerator(JoystickTurnTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public JoystickTurnTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is fetched from the native list on each read. Because a failed MoveNext leaves the
        // index on the last item, this throws only when the list has since shrunk below that
        // index.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (JoystickTurnTypeProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // On an empty list 0<0 is false, so the first call returns false, and Current would still
      // throw "Enumeration not started".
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
    /// Only resets the cursor; the vector and its native list are left untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


  public uint size() {
    uint ret = BrimetoSsiTotalStationPINVOKE.JoystickTurnTypeVector_size(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JoystickTurnTypeProxy getitem(int index) {
    // The index reaches native code unchecked, and a recorded native exception is rethrown just
    // after.
    JoystickTurnTypeProxy ret = (JoystickTurnTypeProxy)BrimetoSsiTotalStationPINVOKE.JoystickTurnTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JoystickTurnTypeVector() : this(BrimetoSsiTotalStationPINVOKE.new_JoystickTurnTypeVector(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
