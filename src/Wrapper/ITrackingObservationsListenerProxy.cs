/*
 * Delivers tracked observations from native code to a C# subclass that overrides
 * observationTracked. The public constructor creates the native listener and connects the
 * director. A weak handle to this object is stored in the static directorMap0 under its native
 * address, but only when the override exists. The static delegate is then registered with native
 * code. Native callbacks find the object through the map and call the override with a non-owning
 * event wrapper. Dispose unregisters the object before deleting the native listener.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Director class: a subclass overrides observationTracked to receive tracked observations.
/// </summary>
public class ITrackingObservationsListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle used as the map value. It does not keep this object alive, and it is freed on
  /// disconnect.
  /// </summary>
  private GCHandle _gcHandle;

  internal ITrackingObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrackingObservationsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackingObservationsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Disconnect runs first, so no callback can be dispatched to this object after its
          // native counterpart is deleted.
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ITrackingObservationsListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrackingObservationsListenerProxy) {
      equal = ((ITrackingObservationsListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base version calls into native code and rethrows a recorded native exception. Subclasses
  /// override it to receive observations.
  /// </summary>
  public virtual void observationTracked(TrackingObservationsEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ITrackingObservationsListenerProxy_observationTracked(swigCPtr, TrackingObservationsEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Callbacks are wired only here. Wrappers from the internal constructor stay unconnected.
  /// </summary>
  public
ITrackingObservationsListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ITrackingObservationsListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration depends on a real override. A subclass overriding observationTracked is added,
    // while a plain instance is not, so its callbacks find no entry.
    if (SwigDerivedClassHasMethod("observationTracked", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoSsiTotalStationPINVOKE.ITrackingObservationsListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Compares the name and each parameter type exactly against methodTypes. The match counts only
  /// if it is declared below this class in the hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name == methodName) {
        System.Reflection.ParameterInfo[] parameterInfos = candidate.GetParameters();
        if (parameterInfos != null && parameterInfos.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameterInfos.Length; i++) {
            if (parameterInfos[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = candidate;
            break;
          }
        }
      }
    }
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITrackingObservationsListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateITrackingObservationsListenerProxy_0))]
  private static void SwigDirectorobservationTracked(IntPtr intPtr, IntPtr arg0) {
    // If the weak target was collected, Target is null and nothing is called. The event wrapper is
    // built with cMemoryOwn false, so it does not own the native event.
    lock (directorMap0) if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ITrackingObservationsListenerProxy)?.observationTracked(new TrackingObservationsEventProxy(arg0, false));
  }

  /// <summary>
  /// Supplies the attribute classes named on the callback method and the delegate type.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute () {
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateITrackingObservationsListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  /// <summary>
  /// Static field that keeps the delegate reachable for as long as native code may call through its
  /// function pointer.
  /// </summary>
  private static SwigDelegateITrackingObservationsListenerProxy_0 swigDelegate0 = new SwigDelegateITrackingObservationsListenerProxy_0(SwigDirectorobservationTracked);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TrackingObservationsEventProxy) };
  /// <summary>
  /// One dictionary for all instances, keyed by native listener address. Every access locks it.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
