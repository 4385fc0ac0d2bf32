/*
 * Lets managed code receive servo-focus-changed callbacks from native code. A subclass overrides
 * servoFocusChanged and is built with the public constructor. That constructor creates an owned
 * native listener, records a weak handle to the wrapper in the static directorMap0 keyed by the
 * native pointer, and gives the static swigDelegate0 to the native side. When native code fires,
 * SwigDirectorservoFocusChanged looks up the pointer and calls the override with a non-owning
 * event wrapper. Disposing an owning wrapper removes the entry and frees the handle before the
 * native delete.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Interface for the servo focus changed event.</summary>
public class IServoFocusChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle, so the map entry does not keep the listener alive. Once the listener is
  /// collected, Target is null and callbacks stop reaching it.
  /// </summary>
  private GCHandle _gcHandle;

  /// <summary>
  /// Wrappers built here from an existing pointer are never connected: they get no map entry and no
  /// delegate registration.
  /// </summary>
  internal IServoFocusChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(IServoFocusChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServoFocusChangedListenerProxy() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
                      // Runs only when this wrapper owned the native object, removing the callback
                      // entry before the native delete.
                      SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    if (obj is IServoFocusChangedListenerProxy)
      equality = (((IServoFocusChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  virtual public void servoFocusChanged(ServoFocusChangedEventProxy arg0) {
    // The base version forwards the event to the native listener method.
    BrimetoSsiTotalStationPINVOKE.IServoFocusChangedListenerProxy_servoFocusChanged(swigCPtr, ServoFocusChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public IServoFocusChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IServoFocusChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    // Connection happens only after the native object exists and the pending-exception check has
    // passed, so a failed create registers nothing.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect()
  {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // Only a subclass override earns a map entry. A plain instance still connects the delegate,
    // but its callbacks find no entry and do nothing.
    if (SwigDerivedClassHasMethod("servoFocusChanged", swigMethodTypes0))
    {
      lock (directorMap0)
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
    }

    // One static delegate serves every listener, and the native pointer passed back with each
    // callback selects the instance.
    BrimetoSsiTotalStationPINVOKE.IServoFocusChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    // The entry is removed under the lock before the handle is freed. A later callback therefore
    // finds no entry rather than reading a freed handle.
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Matches by name and exact parameter types, and accepts a method declared on a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IServoFocusChangedListenerProxy));
  }

  /// <summary>
  /// Static because native code calls one function for every listener. intPtr is that listener's
  /// native pointer and serves as the map key.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIServoFocusChangedListenerProxy_0))]
  private static void SwigDirectorservoFocusChanged(System.IntPtr intPtr, System.IntPtr arg0) {
    lock (directorMap0) {
      // A missing entry or a collected listener gets no call. The lock is held
      // while the handler runs, so a slow handler blocks other callbacks, registrations and
      // disposals.
      IServoFocusChangedListenerProxy obj = directorMap0.TryGetValue(intPtr, out GCHandle handle) ? (IServoFocusChangedListenerProxy)handle.Target : null;
      // The event wrapper is built with false, so it never deletes arg0.
      obj?.servoFocusChanged(new ServoFocusChangedEventProxy(arg0, false));
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIServoFocusChangedListenerProxy_0(System.IntPtr intPtr, System.IntPtr arg0);

  /// <summary>
  /// Kept in a static field so the delegate whose function pointer native code holds stays
  /// reachable for the life of the type.
  /// </summary>
  private static SwigDelegateIServoFocusChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIServoFocusChangedListenerProxy_0(SwigDirectorservoFocusChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ServoFocusChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking the dictionary itself in connect, disconnect
  /// and the callback.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Nested attribute classes that let the callback and the delegate carry these markers; they
  /// contain no logic of their own.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {}
    }
  }
}

}
