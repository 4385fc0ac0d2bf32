/*
 * Lets .NET code receive tilt-changed notifications from native code by subclassing and overriding
 * tiltChanged. The public constructor creates an owned native listener and then connects it. In
 * connecting, the instance goes into a static map keyed by its native pointer only when a subclass
 * overrides tiltChanged, and a static delegate is registered with native code. When native code
 * invokes that delegate, the map leads back to the .NET instance, whose tiltChanged runs with a
 * non-owning event wrapper. Dispose removes the map entry and frees the weak handle before
 * deleting the native listener.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ITiltChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle means the map entry does not keep the listener alive, so an unreferenced
  /// listener can still be collected and finalized.
  /// </summary>
  private GCHandle _gcHandle;

  internal ITiltChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The director map entry is removed only when this wrapper owned the native object. It happens
  /// before the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ITiltChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltChangedListenerProxy) {
      equal = ((ITiltChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void tiltChanged(TiltChangedEventProxy tiltChangedEvent) {
    BrimetoSsiTotalStationPINVOKE.ITiltChangedListenerProxy_tiltChanged(swigCPtr, TiltChangedEventProxy.getCPtr(tiltChangedEvent));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Creates the native listener owned by this wrapper and checks for a pending native exception
  /// before connecting. As a result, a failed creation never enters directorMap0.
  /// </summary>
  public
ITiltChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ITiltChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only instances with an overriding subclass enter the map. For a plain instance the callback
    // finds no entry and the notification is dropped. Add throws ArgumentException if this native
    // pointer is already a key.
    if (SwigDerivedClassHasMethod("tiltChanged", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    // The delegate is registered even when no map entry was added. Native calls then reach
    // SwigDirectortiltChanged and stop at the failed lookup.
    BrimetoSsiTotalStationPINVOKE.ITiltChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    // Removing the entry before the native delete means a later lookup for this pointer no longer
    // reaches this instance. The IsAllocated check avoids freeing the handle twice.
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Finds the first instance method with this name and exactly these parameter types. It returns
  /// true only if that method's declaring type derives from ITiltChangedListenerProxy.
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
    // The class itself does not count, because IsSubclassOf is false for the same type. An
    // instance whose tiltChanged is inherited unchanged gets false, and an override declared in a
    // subclass gets true.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltChangedListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateITiltChangedListenerProxy_0))]
  private static void SwigDirectortiltChanged(IntPtr intPtr, IntPtr tiltChangedEvent) {
    // The lookup and the callback both run under the map lock. Notifications for all listeners are
    // therefore serialized, and a disconnect waits for a running callback. If the target has been
    // collected it is null, and the call is skipped.
    lock (directorMap0) if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ITiltChangedListenerProxy)?.tiltChanged(new TiltChangedEventProxy(tiltChangedEvent, false));
  }

  /// <summary>
  /// Attribute types declared here so the callback and the delegate can be marked.
  /// MonoPInvokeCallbackAttribute records the delegate type that the callback matches.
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
  public delegate void SwigDelegateITiltChangedListenerProxy_0(IntPtr intPtr, IntPtr tiltChangedEvent);
  /// <summary>
  /// Because the field is static, the delegate stays reachable while the type is loaded, so the
  /// function pointer given to native code is not collected.
  /// </summary>
  private static SwigDelegateITiltChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITiltChangedListenerProxy_0(SwigDirectortiltChanged);
  /// <summary>
  /// The parameter list that SwigDerivedClassHasMethod looks for: exactly one
  /// TiltChangedEventProxy.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TiltChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and keyed by native pointer. Every access locks the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
