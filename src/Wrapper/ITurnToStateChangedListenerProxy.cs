/*
 * Connects native turn-to state callbacks to a C# subclass that overrides turnToStateChanged. The
 * public constructor creates the native listener and registers the static delegate with native
 * code. It adds a weak handle to this object to directorMap0, keyed by native address, only when
 * the override exists. Each native callback looks the address up and calls the override with a
 * non-owning event wrapper. Dispose unregisters the object and frees the handle before deleting
 * the native listener.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Director class: a subclass overrides turnToStateChanged to receive turn-to states.
/// </summary>
public class ITurnToStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle stored as the map value, allocated on connect and freed on disconnect.
  /// </summary>
  private GCHandle _gcHandle;

  internal ITurnToStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Unregistering precedes the delete, so the map never points at an object whose native
          // listener is already gone.
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToStateChangedListenerProxy) {
      equal = ((ITurnToStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Base behaviour calls native code and rethrows a recorded native exception. Overriding it is
  /// what enables callback delivery.
  /// </summary>
  public virtual void turnToStateChanged(TurnToStateChangedEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ITurnToStateChangedListenerProxy_turnToStateChanged(swigCPtr, TurnToStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Only this constructor connects callbacks. The internal constructor leaves a wrapper
  /// unregistered.
  /// </summary>
  public
ITurnToStateChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ITurnToStateChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A subclass overriding turnToStateChanged is registered. A plain instance is skipped, so
    // callbacks for its address are dropped.
    if (SwigDerivedClassHasMethod("turnToStateChanged", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoSsiTotalStationPINVOKE.ITurnToStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Requires the same name and exact parameter types, declared in a strict subclass. A declaration
  /// on this class alone fails IsSubclassOf.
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurnToStateChangedListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateITurnToStateChangedListenerProxy_0))]
  private static void SwigDirectorturnToStateChanged(IntPtr intPtr, IntPtr arg0) {
    // Runs under the map lock. A collected target gives a null Target and no call. The event
    // wrapper is created with cMemoryOwn false.
    lock (directorMap0) if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ITurnToStateChangedListenerProxy)?.turnToStateChanged(new TurnToStateChangedEventProxy(arg0, false));
  }

  /// <summary>
  /// Defines the attribute types used on the callback method and the delegate declaration.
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
  public delegate void SwigDelegateITurnToStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  /// <summary>
  /// Static, so the delegate stays reachable for every native call through its function pointer.
  /// </summary>
  private static SwigDelegateITurnToStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITurnToStateChangedListenerProxy_0(SwigDirectorturnToStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurnToStateChangedEventProxy) };
  /// <summary>
  /// Registry shared by all instances and keyed by native listener address. It is locked on each
  /// access.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
