/*
 * Lets managed code receive turning-state-changed callbacks from native code by subclassing this
 * listener and overriding onTurningStateChanged. The public constructor creates the native
 * listener, registers the wrapper in a static map keyed by the native pointer and hands native
 * code a static delegate. When native code fires, the static callback finds the wrapper in the map
 * and calls the override. Dispose removes the map entry before deleting the native listener, so a
 * later callback finds no entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITurningStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the static map does not keep the listener alive. Once the listener is collected, its
  /// Target is null and the callback skips it.
  /// </summary>
  private GCHandle _gcHandle;

  internal ITurningStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurningStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurningStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
// The map entry is dropped before the native delete. Dictionary.Remove on a key that is absent does
// nothing.
SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ITurningStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurningStateChangedListenerProxy) {
      equal = (((ITurningStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent) {
    BrimetoSsiTotalStationPINVOKE.ITurningStateChangedListenerProxy_onTurningStateChanged(swigCPtr, TurningStateChangedEventProxy.getCPtr(turningStateChangedEvent));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-error check runs before connecting, so a failed native construction throws without
  /// adding a map entry.
  /// </summary>
  public ITurningStateChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ITurningStateChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onTurningStateChanged", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    // The delegate is passed whether or not the map has an entry. For a listener with no override,
    // native calls reach the callback, find nothing and return.
    BrimetoSsiTotalStationPINVOKE.ITurningStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
      lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    // Wrappers built by the internal constructor never connect, so their handle is unallocated and
    // Free is skipped.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Takes the first public or non-public instance method with this name and exactly these
  /// parameter types. A subclass that overrides
  /// onTurningStateChanged(TurningStateChangedEventProxy) declares the match itself, so the result
  /// is true. For this class alone, the declaring type is the base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in candidates) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool typesMatch = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          typesMatch = false;
          break;
        }
      }
      if (typesMatch) {
        methodInfo = candidate;
        break;
      }
    }
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurningStateChangedListenerProxy));
  }

  /// <summary>
  /// Static entry point called by native code with the native pointer. It looks up the managed
  /// listener under the map lock and wraps the event without ownership, so the event is not deleted
  /// here. A pointer missing from the map, or a collected listener, gets no call.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateITurningStateChangedListenerProxy_0))]
  private static void SwigDirectoronTurningStateChanged(IntPtr intPtr, IntPtr turningStateChangedEvent) {
    // Get reference to managed object.
    lock (directorMap0)
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ITurningStateChangedListenerProxy)?.onTurningStateChanged(new TurningStateChangedEventProxy(turningStateChangedEvent, false));
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateITurningStateChangedListenerProxy_0(IntPtr intPtr, IntPtr turningStateChangedEvent);
  /// <summary>
  /// Held in a static field so the delegate given to native code stays reachable and is not
  /// collected.
  /// </summary>
  private static SwigDelegateITurningStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITurningStateChangedListenerProxy_0(SwigDirectoronTurningStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurningStateChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking on itself in connect, disconnect and the
  /// callback.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Nested attribute types that let the callback and delegate carry these markers. Apart from
  /// storing the constructor argument, they do nothing.
  /// </summary>
  public class ObjCRuntime
  {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : System.Attribute {

      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }

    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }

  }
}

}
