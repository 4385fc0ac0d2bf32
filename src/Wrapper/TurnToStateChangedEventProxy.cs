/*
 * Wraps a native turn-to event object and reads its turn-to state through P/Invoke, casting the
 * native integer to TurnToStateProxy. Ownership, disposal at most once, equality by native address
 * and the pending-exception check work as in the other proxies here.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native turn-to state event.
/// </summary>
public class TurnToStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurnToStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurnToStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToStateChangedEventProxy)
      equal = (((TurnToStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address, so unequal wrappers can share a hash, but
    // equal ones always do.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // Being virtual, this can be overridden; a native value other than 0 or 1 still casts, giving
    // a TurnToStateProxy with no named member.
    TurnToStateProxy ret = (TurnToStateProxy)BrimetoSsiTotalStationPINVOKE.TurnToStateChangedEventProxy_getTurnToState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
