/*
 * Wraps a native measurement-state event and reads its state as a MeasurementStateProxy. The
 * wrapper deletes the native event only if it owns it, once, on Dispose or finalization. Any
 * exception recorded in SWIGPendingException during a native call is rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native measurement-state event.
/// </summary>
public class MeasurementStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two Dispose calls on different threads from both passing the zero-handle
    // check and deleting the native event twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is MeasurementStateChangedEventProxy)
      equal = (((MeasurementStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual MeasurementStateProxy getMeasurementState() {
    // The native value is cast to the enum without a check. The values 0, 1 and 2 map to
    // MS_NotMeasuring, MS_Measuring and MS_Cancelling, and any other value yields an unnamed
    // value.
    MeasurementStateProxy ret = (MeasurementStateProxy)BrimetoSsiTotalStationPINVOKE.MeasurementStateChangedEventProxy_getMeasurementState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
