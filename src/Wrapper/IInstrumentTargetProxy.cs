/*
 * Adds no members to IPrismAdvancedTargetProxy. It only holds a second handle to the same native
 * object and manages that object's deletion, equality and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IInstrumentTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IInstrumentTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IInstrumentTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IInstrumentTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Two wrappers are equal only when both are IInstrumentTargetProxy and hold the same handle
  /// value; null or any other type gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentTargetProxy)
      equal = (((IInstrumentTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the 64-bit handle value, so 0x100000020 hashes to
    // 0x20, and different handles can share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
