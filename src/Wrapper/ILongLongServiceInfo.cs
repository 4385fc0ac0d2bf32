/*
 * Wraps a native service info object as an IServiceInfoProxy and adds getValue, which reads a
 * 64-bit integer. The read makes one BrimetoSsiTotalStationPINVOKE call and then throws any
 * pending exception. Deletion on Dispose depends on the ownership flag given at construction.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILongLongServiceInfo : IServiceInfoProxy {
  private HandleRef swigCPtr;

  internal ILongLongServiceInfo(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ILongLongServiceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILongLongServiceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongLongServiceInfo() {
    Dispose();
  }

  /// <summary>
  /// The lock, the flag cleared before delete_ILongLongServiceInfo and the zeroed handle together
  /// make the delete run at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ILongLongServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongLongServiceInfo)
      equal = (((ILongLongServiceInfo)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    // The value arrives as a C# long, so any 64-bit result is returned without narrowing.
    long ret = BrimetoSsiTotalStationPINVOKE.ILongLongServiceInfo_getValue(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
