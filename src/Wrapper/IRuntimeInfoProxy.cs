/*
 * Wraps a native runtime information object as an ILongServiceInfo, with no members of its own
 * beyond native pointer handling. Equals compares native addresses and matches only other
 * IRuntimeInfoProxy instances. An IRuntimeLeftInfoProxy over the same address is therefore not
 * equal.
 */
using System;
using System.Runtime.InteropServices;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class IRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original one for its
  /// own delete call.
  /// </summary>
  internal IRuntimeInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IRuntimeInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRuntimeInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRuntimeInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// After disposal the stored handle is zero, and GetHashCode then returns 0.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IRuntimeInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IRuntimeInfoProxy) {
      equals = (((IRuntimeInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

#pragma warning restore 1591

}
