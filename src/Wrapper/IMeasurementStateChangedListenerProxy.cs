/*
 * Lets C# code receive native measurement-state callbacks by subclassing this wrapper around a
 * native listener. The public constructor creates the native listener and then connects the
 * director. When the runtime type overrides measurementStateChanged, a weak handle to this object
 * goes into the static directorMap0 under its native address, and the static delegate is
 * registered with native code. Native callbacks look up that address and forward to the override.
 * Dispose removes the entry before deleting the native listener.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Director class: a subclass overrides measurementStateChanged to receive measurement states.
/// </summary>
public class IMeasurementStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the entry in directorMap0 does not keep this listener alive; SwigDirectorDisconnect
  /// frees it.
  /// </summary>
  private GCHandle _gcHandle;

  internal IMeasurementStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The disconnect comes before the delete, so the map no longer routes callbacks to this
          // object once its native listener is gone.
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IMeasurementStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMeasurementStateChangedListenerProxy) {
      equal = ((IMeasurementStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Calls the native implementation, then rethrows any exception native code recorded. Overriding
  /// this method is what makes the director route callbacks to the subclass.
  /// </summary>
  public virtual void measurementStateChanged(MeasurementStateChangedEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.IMeasurementStateChangedListenerProxy_measurementStateChanged(swigCPtr, MeasurementStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Only this constructor connects the director. A wrapper built by the internal constructor from
  /// an existing pointer gets no callbacks.
  /// </summary>
  public
IMeasurementStateChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IMeasurementStateChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A subclass that overrides the method is registered. A plain instance of this class is not,
    // so callbacks for its address find no entry and return.
    if (SwigDerivedClassHasMethod("measurementStateChanged", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoSsiTotalStationPINVOKE.IMeasurementStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Matches the runtime type's instance methods by name and exact parameter types. The declaring
  /// type must then be a strict subclass, so the base declaration itself never counts.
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IMeasurementStateChangedListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIMeasurementStateChangedListenerProxy_0))]
  private static void SwigDirectormeasurementStateChanged(IntPtr intPtr, IntPtr arg0) {
    // If the target has been collected, Target is null and the call is skipped. The event wrapper
    // is built with cMemoryOwn false, so it takes no ownership of the native event.
    lock (directorMap0) if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IMeasurementStateChangedListenerProxy)?.measurementStateChanged(new MeasurementStateChangedEventProxy(arg0, false));
  }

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
  public delegate void SwigDelegateIMeasurementStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  /// <summary>
  /// Kept in a static field so that the delegate, whose function pointer native code holds, is not
  /// garbage-collected.
  /// </summary>
  private static SwigDelegateIMeasurementStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIMeasurementStateChangedListenerProxy_0(SwigDirectormeasurementStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(MeasurementStateChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and keyed by native listener address. Every Add, Remove and
  /// TryGetValue locks the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
