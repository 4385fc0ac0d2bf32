 /*
  * Wraps a native measurement interface for .NET. Each method calls BrimetoSsiTotalStationPINVOKE
  * with the stored handle and rethrows any exception the native call left pending.
  * getSsiMeasurement converts a generic ISsiInterfaceProxy into a non-owning wrapper. Capability
  * queries work on two levels: measurement types first, then parameter types for a given
  * measurement type. createMeasurementParameter returns owning parameter objects, measure takes
  * MeasurementSettingsProxy and returns an owning TSObservationContainerProxy, and
  * getLastMeasurementData returns the same kind of container.
  */
 using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiMeasurementProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Typed native address; Dispose zeroes it, so later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiMeasurementProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the pointer from ISsiMeasurementProxy_SWIGUpcast, while this class keeps
    // cPtr unchanged.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiMeasurementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiMeasurementProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete; those from getSsiMeasurement were built with false and just
        // drop the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiMeasurementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if((obj is ISsiMeasurementProxy) == false) { 
        return false; 
    }
    // Equal when both wrap the same native address; null or another type is unequal.
    return ((ISsiMeasurementProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
    // Address truncated to int in the default unchecked context, so e.g. 0x100000010 and
    // 0x200000010 both hash to 16 yet stay unequal.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_addMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    // Pending native exceptions are rethrown right after the call, as in every method below.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_removeMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual MeasurementStateProxy getMeasurementState() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_getMeasurementState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // Unchecked enum cast; a native value without a named member passes through as a plain number.
    return (MeasurementStateProxy)ret;
  }

  public virtual MeasurementTypeVector listSupportedMeasurementTypes() {
    MeasurementTypeVector ret = new MeasurementTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_listSupportedMeasurementTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMeasurementTypeSupported(MeasurementTypeProxy measurementType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_isMeasurementTypeSupported(swigCPtr, (int)measurementType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MeasurementParameterTypeVector listSupportedMeasurementParameterTypes(MeasurementTypeProxy measurementType) {
    // The measurement type goes along as an int, so the list is for that type; the returned vector
    // wrapper is marked owning.
    MeasurementParameterTypeVector ret = new MeasurementParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(swigCPtr, (int)measurementType), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMeasurementParameterSupported(MeasurementTypeProxy measurementType, MeasurementParameterTypeProxy measurementParameterType) {
    // Both enums are passed as ints, the measurement type first.
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_isMeasurementParameterSupported(swigCPtr, (int)measurementType, (int)measurementParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IMeasurementParameterProxy createMeasurementParameter(MeasurementParameterTypeProxy parameterType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_createMeasurementParameter(swigCPtr, (int)parameterType);
    // Unlike the paired type queries, creation takes no measurement type; a zero pointer gives
    // null, otherwise the wrapper is marked owning.
    IMeasurementParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TSObservationContainerProxy measure(MeasurementSettingsProxy settings) {
    // The container is wrapped as owning without a zero-pointer check, so the result here is never
    // null.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_measure(swigCPtr, MeasurementSettingsProxy.getCPtr(settings)), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TSObservationContainerProxy getLastMeasurementData() {
    // Built the same way as measure's result, so it is always a non-null container marked owning.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_getLastMeasurementData(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void cancelMeasure() {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_cancelMeasure(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiMeasurementProxy getSsiMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMeasurementProxy_getSsiMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null for a zero pointer, else a non-owning wrapper that is constructed before the pending
    // check.
    ISsiMeasurementProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMeasurementProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
