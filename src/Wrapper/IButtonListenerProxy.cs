/*
 * Lets .NET code receive button events from native code by subclassing this listener and
 * overriding onButtonDown, onButtonLongPressed or onButtonUp. The public constructor creates an
 * owned native listener and then registers the instance. For each overridden handler it maps the
 * native pointer to a weak handle in one of three static maps, and it gives three static callbacks
 * to native code. When an event fires, the matching callback looks the pointer up and calls the
 * override. Dispose removes the instance from the maps and frees the weak handle before deleting
 * the native object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IButtonListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for proxies that must delete the native listener; the internal constructor takes it
  /// from the caller, and the public one passes true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor connects nothing, so a proxy made from an existing pointer gets no callbacks.
  /// </summary>
  internal IButtonListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IButtonListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IButtonListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The callback maps are cleared before the native object is deleted. Only owning proxies
          // ever connect, and the public constructor is the only connecting path, so only they
          // disconnect.
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IButtonListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IButtonListenerProxy) {
      IButtonListenerProxy other = (IButtonListenerProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Calls the native handler directly; native events reach a subclass's override through the
  /// static callback instead.
  /// </summary>
  public virtual void onButtonDown(ButtonTypeProxy type) {
    BrimetoSsiTotalStationPINVOKE.IButtonListenerProxy_onButtonDown(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onButtonLongPressed(ButtonTypeProxy type) {
    BrimetoSsiTotalStationPINVOKE.IButtonListenerProxy_onButtonLongPressed(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onButtonUp(ButtonTypeProxy type) {
    BrimetoSsiTotalStationPINVOKE.IButtonListenerProxy_onButtonUp(swigCPtr, (int)type);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before SwigDirectorConnect, so a failed native construction
  /// throws without registering anything.
  /// </summary>
  public IButtonListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IButtonListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the maps do not keep the listener alive; once it is collected, Target
    // is null and callbacks skip it.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onButtonDown", swigMethodTypes0)) {
      lock (directorMap0) {
        // Dictionary.Add throws on a duplicate key, so a native pointer can be registered only
        // once per map.
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonLongPressed", swigMethodTypes1)) {
      lock (directorMap1) {
        directorMap1.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonUp", swigMethodTypes2)) {
      lock (directorMap2) {
        directorMap2.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // All three delegates are passed even for handlers that were not overridden; those callbacks
    // then find no map entry and call nothing.
    BrimetoSsiTotalStationPINVOKE.IButtonListenerProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    lock (directorMap1) {
      directorMap1.Remove(swigCPtr.Handle);
    }
    lock (directorMap2) {
      directorMap2.Remove(swigCPtr.Handle);
    }
    // The check skips freeing a handle that was never allocated.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Finds the first public or non-public instance method with the given name and exactly the given
  /// parameter types, and returns true only if a class below IButtonListenerProxy declares it. For
  /// a subclass that overrides only onButtonUp, the onButtonUp lookup finds the subclass method,
  /// which gives true. onButtonDown is still declared here, and a type is not a subclass of itself,
  /// which gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (var candidate in methods) {
      if (candidate.Name != methodName) continue;
      var parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IButtonListenerProxy));
  }

  /// <summary>
  /// Native code calls this with its own object pointer and the button code as an int, and the code
  /// is cast back to ButtonTypeProxy.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIButtonListenerProxy_0))]
  private static void SwigDirectoronButtonDown(IntPtr intPtr, int type) {
    // The map lock stays held while the listener runs. A disconnect on another thread waits until
    // this callback returns. A pointer that is not registered, or a collected listener, gets no call.
    lock (directorMap0) {
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IButtonListenerProxy)?.onButtonDown((ButtonTypeProxy)type);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIButtonListenerProxy_1))]
  private static void SwigDirectoronButtonLongPressed(IntPtr intPtr, int type) {
    // Same lookup as the button-down callback, but against the long-press map, which holds only
    // listeners that override onButtonLongPressed.
    lock (directorMap1) {
      if (directorMap1.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IButtonListenerProxy)?.onButtonLongPressed((ButtonTypeProxy)type);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIButtonListenerProxy_2))]
  private static void SwigDirectoronButtonUp(IntPtr intPtr, int type) {
    // Only listeners that override onButtonUp have an entry in this map.
    lock (directorMap2) {
      if (directorMap2.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as IButtonListenerProxy)?.onButtonUp((ButtonTypeProxy)type);
    }
  }

  /// <summary>
  /// Static fields keep the delegates reachable while the class is loaded, so native code can keep
  /// calling them after connect returns.
  /// </summary>
  private static SwigDelegateIButtonListenerProxy_0 swigDelegate0 = new SwigDelegateIButtonListenerProxy_0(SwigDirectoronButtonDown);
  private static SwigDelegateIButtonListenerProxy_1 swigDelegate1 = new SwigDelegateIButtonListenerProxy_1(SwigDirectoronButtonLongPressed);
  private static SwigDelegateIButtonListenerProxy_2 swigDelegate2 = new SwigDelegateIButtonListenerProxy_2(SwigDirectoronButtonUp);
  /// <summary>
  /// Each list holds one type, matching the single ButtonTypeProxy argument of the handler it
  /// checks for.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ButtonTypeProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ButtonTypeProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap1 = new Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ButtonTypeProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap2 = new Dictionary<IntPtr, GCHandle>();
  private GCHandle _gcHandle;
  /// <summary>
  /// Holds the attribute types that mark the static callbacks and the callback delegate types.
  /// </summary>
  public class ObjCRuntime
  {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t)
      {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  /// <summary>
  /// Native code calls these delegates with its object pointer and the button code as an int.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIButtonListenerProxy_0(IntPtr intPtr, int type);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIButtonListenerProxy_1(IntPtr intPtr, int type);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIButtonListenerProxy_2(IntPtr intPtr, int type);
}

}
