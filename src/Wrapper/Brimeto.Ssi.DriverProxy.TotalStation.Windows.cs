using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Wraps a native event that carries an observation container; creating it through the public
/// constructor makes this wrapper responsible for deleting it.
/// </summary>
public class IdleDataChangedEventProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal IdleDataChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is passed to native code unchanged.
  /// </summary>
  internal static HandleRef getCPtr(IdleDataChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IdleDataChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The finalizer and an explicit Dispose both take this lock. The zero check makes any call
    // after the first do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Native memory is freed only when this wrapper created the object; wrappers built with
          // cMemoryOwn false just drop the pointer.
          BrimetoSsiTotalStationPINVOKE.delete_IdleDataChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native object, even if they are different
  /// managed instances. After Dispose the handle is zero, so all disposed wrappers of this type
  /// compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IdleDataChangedEventProxy)
      equal = (((IdleDataChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Truncates the 64-bit address to its low 32 bits; for example 0x1_0000_0010 and 0x10 give the
  /// same hash. Equal wrappers still give equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IdleDataChangedEventProxy(TSObservationContainerProxy observationContainer) : this(BrimetoSsiTotalStationPINVOKE.new_IdleDataChangedEventProxy(TSObservationContainerProxy.getCPtr(observationContainer)), true) {
    // Native errors are stored during the call and rethrown here as managed exceptions after it
    // returns; every native call below is followed by the same check.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // The returned wrapper does not own the container, so disposing it leaves the container alive;
    // it is valid only while this event is.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(BrimetoSsiTotalStationPINVOKE.IdleDataChangedEventProxy_getObservationContainer(swigCPtr), false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IFieldCalibrationAutomaticProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the base type, which may differ from cPtr,
  /// while this class keeps the derived address. Both share swigCMemOwn.
  /// </summary>
  internal IFieldCalibrationAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IFieldCalibrationAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFieldCalibrationAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFieldCalibrationAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before base.Dispose runs, so the base does not delete the
          // same native object again.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IFieldCalibrationAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the derived handle is cleared, so the base releases only its own handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFieldCalibrationAutomaticProxy)
      equal = (((IFieldCalibrationAutomaticProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IFieldCalibrationAutomaticProxy getFieldCalibrationAutomatic(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IFieldCalibrationAutomaticProxy_getFieldCalibrationAutomatic(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero result means the container does not provide this capability; the wrapper is then
    // null. A non-null wrapper does not own the object and must not outlive iObj.
    IFieldCalibrationAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new IFieldCalibrationAutomaticProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IFieldCalibrationStatusObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IFieldCalibrationStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IFieldCalibrationStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFieldCalibrationStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFieldCalibrationStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IFieldCalibrationStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFieldCalibrationStatusObservationProxy)
      equal = (((IFieldCalibrationStatusObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual FieldCalibrationStatusProxy getFieldCalibrationStatus() {
    // The integer from native code is cast to the enum without checking that it names a defined
    // member.
    FieldCalibrationStatusProxy ret = (FieldCalibrationStatusProxy)BrimetoSsiTotalStationPINVOKE.IFieldCalibrationStatusObservationProxy_getFieldCalibrationStatus(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserCalibrationProxy)
      equal = (((IGreenHighPowerLaserCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IGreenHighPowerLaserCalibrationProxy getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero result means the container does not provide this capability; the wrapper is then
    // null. A non-null wrapper does not own the object and must not outlive iObj.
    IGreenHighPowerLaserCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCalibrationProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserCollimationErrorProxy)
      equal = (((IGreenHighPowerLaserCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IGreenHighPowerLaserCollimationErrorProxy getGreenHighPowerLaserCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCollimationErrorProxy_getGreenHighPowerLaserCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    // A zero result means the error object is of another kind; the wrapper is then null. A
    // non-null wrapper does not own the object and must not outlive iObj.
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserTargetProxy)
      equal = (((IGreenHighPowerLaserTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setLaserMode(GreenHighPowerLaserModeProxy laserMode) {
    // The mode is sent as its integer value, and getLaserMode casts the returned integer back
    // without checking that it names a defined member.
    BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_setLaserMode(swigCPtr, (int)laserMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GreenHighPowerLaserModeProxy getLaserMode() {
    GreenHighPowerLaserModeProxy ret = (GreenHighPowerLaserModeProxy)BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getLaserMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDistance(double distance) {
    BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_setDistance(swigCPtr, distance);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDistance() {
    double ret = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getDistance(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GreenHighPowerLaserStateProxy getState() {
    GreenHighPowerLaserStateProxy ret = (GreenHighPowerLaserStateProxy)BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserTargetProxy_getState(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed subclasses override onIdleAnglesChanged to receive events raised by native code; calling
/// the base method forwards to the native implementation.
/// </summary>
public class IIdleAnglesChangedListenerProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  private GCHandle _gcHandle;

  internal IIdleAnglesChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIdleAnglesChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIdleAnglesChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The map entry is removed only for listeners this wrapper created, and before the
        // native listener is deleted, so a new listener at the same address finds no old entry.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IIdleAnglesChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IIdleAnglesChangedListenerProxy)
      equal = (((IIdleAnglesChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent) {
    BrimetoSsiTotalStationPINVOKE.IIdleAnglesChangedListenerProxy_onIdleAnglesChanged(swigCPtr, IdleAnglesChangedEventProxy.getCPtr(idleAnglesChangedEvent));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIIdleAnglesChangedListenerProxy_0(IntPtr intPtr, IntPtr idleAnglesChangedEvent);

  /// <summary>
  /// These attributes are defined locally and carry no behavior here; they only let the callback
  /// annotations compile.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {}
    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  /// <summary>
  /// The delegate lives in a static field so the function pointer handed to native code in
  /// director_connect stays reachable for the whole process; a local delegate could be collected
  /// while native code still calls it.
  /// </summary>
  private static SwigDelegateIIdleAnglesChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIIdleAnglesChangedListenerProxy_0(SwigDirectoronIdleAnglesChanged);

  /// <summary>
  /// Parameter types must match exactly; a handler taking a base or derived event type is not
  /// recognised.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IdleAnglesChangedEventProxy) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// The native listener is created and owned first, so swigCPtr.Handle is valid as the map key
  /// when SwigDirectorConnect runs.
  /// </summary>
  public IIdleAnglesChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IIdleAnglesChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map never keeps a listener alive; the caller must hold its own
    // reference for as long as native code may raise the event.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The handler is found by name and exact parameter types on the runtime type; the listener is
    // registered in the map only when this check passes.
    if (SwigDerivedClassHasMethod("onIdleAnglesChanged", swigMethodTypes0)) {
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    BrimetoSsiTotalStationPINVOKE.IIdleAnglesChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++)
        matches = parameters[i].ParameterType == methodTypes[i];
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IIdleAnglesChangedListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIIdleAnglesChangedListenerProxy_0))]
  private static void SwigDirectoronIdleAnglesChanged(IntPtr intPtr, IntPtr idleAnglesChangedEvent) {
    // The user handler runs while the static map lock is held, so another thread connecting or
    // disposing a listener of this class waits until the handler returns. The same thread may do
    // so, because the lock is reentrant.
    lock (directorMap0) {
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IIdleAnglesChangedListenerProxy)?.onIdleAnglesChanged(new IdleAnglesChangedEventProxy(idleAnglesChangedEvent, false));
    }
  }
}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed subclasses override onIdleDataChanged to receive events raised by native code; calling
/// the base method forwards to the native implementation.
/// </summary>
public class IIdleDataChangedListenerProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  private GCHandle _gcHandle;

  internal IIdleDataChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIdleDataChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIdleDataChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The map entry is removed only for listeners this wrapper created, and before the
        // native listener is deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IIdleDataChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IIdleDataChangedListenerProxy)
      equal = (((IIdleDataChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onIdleDataChanged(IdleDataChangedEventProxy idleDataChangedEvent) {
    BrimetoSsiTotalStationPINVOKE.IIdleDataChangedListenerProxy_onIdleDataChanged(swigCPtr, IdleDataChangedEventProxy.getCPtr(idleDataChangedEvent));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIIdleDataChangedListenerProxy_0(IntPtr intPtr, IntPtr idleDataChangedEvent);

  public class ObjCRuntime {
    public ObjCRuntime() {}
    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  private static SwigDelegateIIdleDataChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIIdleDataChangedListenerProxy_0(SwigDirectoronIdleDataChanged);

  /// <summary>
  /// Parameter types must match exactly; a handler taking a base or derived event type is not
  /// recognised.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IdleDataChangedEventProxy) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  public IIdleDataChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IIdleDataChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map never keeps a listener alive; the caller must hold its own
    // reference for as long as native code may raise the event.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onIdleDataChanged", swigMethodTypes0)) {
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    BrimetoSsiTotalStationPINVOKE.IIdleDataChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++)
        matches = parameters[i].ParameterType == methodTypes[i];
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IIdleDataChangedListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIIdleDataChangedListenerProxy_0))]
  private static void SwigDirectoronIdleDataChanged(IntPtr intPtr, IntPtr idleDataChangedEvent) {
    // The user handler runs while the static map lock is held, so another thread connecting or
    // disposing a listener of this class waits until the handler returns.
    lock (directorMap0) {
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IIdleDataChangedListenerProxy)?.onIdleDataChanged(new IdleDataChangedEventProxy(idleDataChangedEvent, false));
    }
  }
}
}
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Adds no members to ITargetProxy; it only gives the simulated target its own type and native
/// lifetime.
/// </summary>
public class IImitationTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  internal IImitationTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IImitationTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IImitationTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImitationTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IImitationTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IImitationTargetProxy)
      equal = (((IImitationTargetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}
}
