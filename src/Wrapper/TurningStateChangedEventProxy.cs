/*
 * Wraps a native joystick turning event object and reads its turning state through P/Invoke,
 * casting the native integer to TurningStateProxy. Ownership, disposal at most once, equality by
 * native address and the pending-exception check work as in the other proxies here.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native joystick turning-state event.
/// </summary>
public class TurningStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurningStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurningStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurningStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_TurningStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurningStateChangedEventProxy)
      equal = (((TurningStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Keeps the low 32 bits of the address; equal wrappers share the full address, so they always
    // hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TurningStateProxy getTurningState() {
    // The native integer is cast unchecked, so a value outside 0 to 3 yields a TurningStateProxy
    // with no named member.
    TurningStateProxy ret = (TurningStateProxy)BrimetoSsiTotalStationPINVOKE.TurningStateChangedEventProxy_getTurningState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
