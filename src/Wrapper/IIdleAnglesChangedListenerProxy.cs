/*
 * Lets managed code receive idle-angle change events from native code. The public constructor
 * builds an owned native listener and connects it. When a subclass overrides onIdleAnglesChanged,
 * a weak handle is registered in a static map under the native address, and a single static
 * delegate is given to native code. The native side calls that delegate with its own address, and
 * the static callback looks up the wrapper and passes a non-owning event wrapper to the override.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IIdleAnglesChangedListenerProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  private GCHandle _gcHandle;

  /// <summary>
  /// Wrappers built only through this constructor are never connected. If one is created as owner,
  /// Dispose finds no map entry, and the IsAllocated check skips freeing the handle.
  /// </summary>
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

  /// <summary>
  /// Calling this on a wrapper goes to native code. Native calls reach a subclass override through
  /// SwigDirectoronIdleAnglesChanged instead.
  /// </summary>
  public virtual void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent) {
    BrimetoSsiTotalStationPINVOKE.IIdleAnglesChangedListenerProxy_onIdleAnglesChanged(swigCPtr, IdleAnglesChangedEventProxy.getCPtr(idleAnglesChangedEvent));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIIdleAnglesChangedListenerProxy_0(IntPtr intPtr, IntPtr idleAnglesChangedEvent);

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
  /// Held in a static field so the delegate given to native code is not collected while native code
  /// can still call it.
  /// </summary>
  private static SwigDelegateIIdleAnglesChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIIdleAnglesChangedListenerProxy_0(SwigDirectoronIdleAnglesChanged);

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IdleAnglesChangedEventProxy) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// The pending-exception check comes before connecting, so a failed native construction throws
  /// without registering anything.
  /// </summary>
  public IIdleAnglesChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IIdleAnglesChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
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
    // The handle is freed only after the entry is gone under the lock, so no callback can still
    // reach it through the map.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Example: a class that overrides onIdleAnglesChanged(IdleAnglesChangedEventProxy) yields a
  /// method declared by that subclass, so the result is true. The base class alone yields false,
  /// because a type is not its own subclass. A same-named method with other parameter types fails
  /// the type check.
  /// </summary>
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
    lock (directorMap0) {
      // A collected listener gives a null Target, and the call is skipped. The lock stays held
      // while the override runs, so other connects, disconnects and callbacks for this class wait
      // for it.
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IIdleAnglesChangedListenerProxy)?.onIdleAnglesChanged(new IdleAnglesChangedEventProxy(idleAnglesChangedEvent, false));
    }
  }
}
}
