/*
 * Exposes a native observation's horizontal and vertical angle precision as doubles. Each getter
 * passes this proxy's stored pointer to a native function. It then checks for an error raised
 * during that call and throws it before the value reaches the caller. Only a proxy built as owner
 * deletes the native object, on Dispose or at finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAnglePrecisionObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the observation base type, while this class
  /// keeps the original; the two may differ, so each level calls native code with its own.
  /// </summary>
  internal IAnglePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IAnglePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAnglePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAnglePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IAnglePrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAnglePrecisionObservationProxy) {
      IAnglePrecisionObservationProxy other = (IAnglePrecisionObservationProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context the cast keeps the low 32 bits, so pointers 0x1_0000_0010
    // and 0x10 both hash to 16; Equals still tells them apart.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAnglePrecision() {
    // Each call reads the value from native code again; nothing is cached on the .NET side.
    double ret = BrimetoSsiTotalStationPINVOKE.IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAnglePrecision() {
    double ret = BrimetoSsiTotalStationPINVOKE.IAnglePrecisionObservationProxy_getVerticalAnglePrecision(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
