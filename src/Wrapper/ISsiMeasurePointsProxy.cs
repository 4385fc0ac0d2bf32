 /*
  * Wraps a native point-measurement interface for .NET. Every method calls
  * BrimetoSsiTotalStationPINVOKE with the stored handle and then rethrows any exception left
  * pending by the native call. getSsiMeasurePoints derives a non-owning wrapper from a generic
  * ISsiInterfaceProxy. Supported parameter types can be listed or tested, and
  * createMeasurementParameter builds owning IMeasurementParameterProxy objects. measure takes a
  * MeasurementParameterVector and returns nothing, cancelMeasure takes no arguments, and
  * measurement-state and data listeners are attached and detached by their native handles.
  */
 using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiMeasurePointsProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native address typed for this class, separate from the upcast pointer given to the base class;
  /// Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives ISsiMeasurePointsProxy_SWIGUpcast of cPtr, while this class keeps cPtr
  /// itself.
  /// </summary>
  internal ISsiMeasurePointsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiMeasurePointsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiMeasurePointsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls; once the handle is zeroed, a repeat call only suppresses
    // finalization and runs the base Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiMeasurePointsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if((obj is ISsiMeasurePointsProxy) == false) { 
        return false; 
    }
    // Compares native addresses, so wrappers are equal exactly when they wrap the same native
    // object; other types and null return false.
    return ((ISsiMeasurePointsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_addMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    // Any pending native exception is rethrown right after the call, and each method here repeats
    // this check.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_removeMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addDataListener(IDataListenerProxy listener) {
    // A null listener reaches native code as a zero handle.
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_addDataListener(swigCPtr, IDataListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeDataListener(IDataListenerProxy listener) {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_removeDataListener(swigCPtr, IDataListenerProxy.getCPtr(listener));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual MeasurementStateProxy getMeasurementState() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_getMeasurementState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // No range check on the cast; unknown native values become unnamed MeasurementStateProxy
    // values.
    return (MeasurementStateProxy)ret;
  }

  public virtual MeasurementParameterTypeVector listSupportedMeasurementParameterTypes() {
    // The vector wrapper is marked owning (true), while getSsiMeasurePoints builds its result as
    // non-owning.
    MeasurementParameterTypeVector ret = new MeasurementParameterTypeVector(BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_listSupportedMeasurementParameterTypes(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMeasurementParameterSupported(MeasurementParameterTypeProxy measurementParameterType) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_isMeasurementParameterSupported(swigCPtr, (int)measurementParameterType);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IMeasurementParameterProxy createMeasurementParameter(MeasurementParameterTypeProxy parameterType) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_createMeasurementParameter(swigCPtr, (int)parameterType);
    // A zero pointer gives null; otherwise the parameter wrapper is marked owning and is built
    // before the pending check, so a thrown exception leaves it to the finalizer.
    IMeasurementParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(cPtr, true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void measure(MeasurementParameterVector parameters) {
    // A null vector is passed as a zero handle, and the call returns nothing.
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_measure(swigCPtr, MeasurementParameterVector.getCPtr(parameters));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelMeasure() {
    BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_cancelMeasure(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiMeasurePointsProxy getSsiMeasurePoints(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiMeasurePointsProxy_getSsiMeasurePoints(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Non-owning result, null for a zero pointer, so this class's Dispose never deletes the native
    // object behind it.
    ISsiMeasurePointsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMeasurePointsProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
