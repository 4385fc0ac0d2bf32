/*
 * Wraps a native exception describing invalid tracking observations as a subclass of the common
 * SsiExceptionProxy. It carries four flags (tilt out of range, wrong target distance, target lost
 * during measurement, multiple reflective objects) plus a message and error code, all set through
 * the public constructor and each flag queried through its own native call. A copy constructor
 * creates a new native exception from an existing wrapper. Both public constructors produce owning
 * wrappers, so Dispose or the finalizer deletes the native object, then zeroes the handle and
 * chains to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class InvalidTrackingObservationsExceptionProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiExceptionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to the common exception type, while this level keeps the
  /// original for its own native calls.
  /// </summary>
  internal InvalidTrackingObservationsExceptionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.InvalidTrackingObservationsExceptionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InvalidTrackingObservationsExceptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InvalidTrackingObservationsExceptionProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiTotalStationPINVOKE.delete_InvalidTrackingObservationsExceptionProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality follows the native address, not the flags or message.
    if (obj is InvalidTrackingObservationsExceptionProxy)
      equal = (((InvalidTrackingObservationsExceptionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The arguments go straight to native construction; a pending native error is checked only after
  /// the base and this level have both wrapped the returned pointer.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, bool multipleReflectiveObjectsDetected, string msg, int errorCode) : this(BrimetoSsiTotalStationPINVOKE.new_InvalidTrackingObservationsExceptionProxy__SWIG_0(isTiltOutOfRange, isWrongTargetDistance, isTargetLostOnMeasurement, multipleReflectiveObjectsDetected, msg, errorCode), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTiltOutOfRange() {
    bool ret = BrimetoSsiTotalStationPINVOKE.InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isWrongTargetDistance() {
    bool ret = BrimetoSsiTotalStationPINVOKE.InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTargetLostOnMeasurement() {
    bool ret = BrimetoSsiTotalStationPINVOKE.InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool multipleReflectiveObjectsDetected() {
    bool ret = BrimetoSsiTotalStationPINVOKE.InvalidTrackingObservationsExceptionProxy_multipleReflectiveObjectsDetected(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null copyMe into a zero handle, which is passed to the native copy as is.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(InvalidTrackingObservationsExceptionProxy copyMe) : this(BrimetoSsiTotalStationPINVOKE.new_InvalidTrackingObservationsExceptionProxy__SWIG_1(InvalidTrackingObservationsExceptionProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
