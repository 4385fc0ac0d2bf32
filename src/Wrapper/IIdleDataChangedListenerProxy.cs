/*
 * Lets managed code receive idle-data change events from native code. The public constructor
 * creates an owned native listener, registers a weak handle under its native address when a
 * subclass overrides onIdleDataChanged, and gives native code one shared static delegate. When
 * native code invokes that delegate, the static callback resolves the address through the map and
 * calls the override with a non-owning IdleDataChangedEventProxy. Dispose deletes the native
 * listener only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IIdleDataChangedListenerProxy : System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  private GCHandle _gcHandle;

  /// <summary>
  /// No connect happens here, so a wrapper made through this constructor alone has no map entry and
  /// an unallocated _gcHandle.
  /// </summary>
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

  /// <summary>
  /// Calling this on a wrapper goes to native code. Native-side calls reach an override through
  /// SwigDirectoronIdleDataChanged.
  /// </summary>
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

  /// <summary>
  /// A static field keeps the delegate reachable for as long as native code holds it.
  /// </summary>
  private static SwigDelegateIIdleDataChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIIdleDataChangedListenerProxy_0(SwigDirectoronIdleDataChanged);

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IdleDataChangedEventProxy) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// swigCPtr is set by the chained constructor before connecting, because the map key is that
  /// address.
  /// </summary>
  public IIdleDataChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IIdleDataChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The weak handle lets an unreferenced listener be finalized; its Dispose then removes the
    // entry.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Without an override there is no entry, and native calls find nothing in the map.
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

  /// <summary>
  /// Matches by name and exact parameter types across public and non-public instance methods, then
  /// checks where the match is declared. An override in a subclass gives true. The base declaration
  /// gives false, since IsSubclassOf excludes the type itself.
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
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IIdleDataChangedListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIIdleDataChangedListenerProxy_0))]
  private static void SwigDirectoronIdleDataChanged(IntPtr intPtr, IntPtr idleDataChangedEvent) {
    lock (directorMap0) {
      // A collected listener yields a null Target, and nothing is called. The override runs inside
      // the lock, so it holds up other connects, disconnects and callbacks of this class.
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IIdleDataChangedListenerProxy)?.onIdleDataChanged(new IdleDataChangedEventProxy(idleDataChangedEvent, false));
    }
  }
}
}
