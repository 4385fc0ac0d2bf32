/*
 * Lets a .NET subclass receive search observation events from native code. The public constructor
 * creates and owns a native listener and registers a static callback with it. If the subclass
 * overrides observationSearch, it also records a weak handle to this wrapper in a static map keyed
 * by the native address. When native code fires the callback, the map lookup finds the wrapper and
 * calls its override. Dispose removes the entry and frees the handle before deleting the native
 * listener.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;





using Brimeto.Ssi.DriverProxy.Common;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
#pragma warning disable 1591

public class ISearchObservationsListenerProxy : global::System.IDisposable {
  internal ISearchObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchObservationsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchObservationsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Disconnecting first removes the map entry, so a callback arriving after the delete no
          // longer finds this wrapper.
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ISearchObservationsListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISearchObservationsListenerProxy) {
      equals = (((ISearchObservationsListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void observationSearch(SearchObservationsEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ISearchObservationsListenerProxy_observationSearch(swigCPtr, SearchObservationsEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Unlike the internal constructor, which wraps an existing pointer without connecting, this one
  /// creates the native listener, takes ownership and connects the callback.
  /// </summary>
  public ISearchObservationsListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ISearchObservationsListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the static map never keeps the wrapper alive. Once the wrapper is
    // collected, the handle's Target is null and callbacks are skipped.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers only when a subclass declares observationSearch with the exact parameter list. A
    // listener without an override is never added to the map, so its callbacks do nothing.
    if (SwigDerivedClassHasMethod("observationSearch", swigMethodTypes0))
      lock (directorMap0) {
        // Dictionary.Add throws if another connected wrapper already holds the same native
        // address.
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoSsiTotalStationPINVOKE.ISearchObservationsListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds a public or non-public instance method with the given name and exactly these parameter
    // types. Suppose MyListener overrides observationSearch(SearchObservationsEventProxy): the
    // match is declared in MyListener, a subclass, so the result is true. Without an override, the
    // match is declared in this class and the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Where(m => m.Name.Equals(methodName))
      .Select(m => new {Method = m,Params = m.GetParameters()})
      .Where(m => m.Params.Length == methodTypes.Length && m.Params.Select(p => p.ParameterType).SequenceEqual(methodTypes))
      .Select(m => m.Method).FirstOrDefault();
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchObservationsListenerProxy));
  }

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
    }

  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateISearchObservationsListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISearchObservationsListenerProxy_0))]
  private static void SwigDirectorobservationSearch(IntPtr intPtr, IntPtr arg0) {
    lock (directorMap0) {
      // The event is wrapped with ownership false, so this wrapper does not take over the native
      // event.
      if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ISearchObservationsListenerProxy)?.observationSearch(new SearchObservationsEventProxy(arg0, false));
    }
  }

  /// <summary>
  /// The delegate is held in a static field, so the delegate passed to native code stays reachable
  /// for the life of the process.
  /// </summary>
  private static SwigDelegateISearchObservationsListenerProxy_0 swigDelegate0 = new SwigDelegateISearchObservationsListenerProxy_0(SwigDirectorobservationSearch);

  private static Type[] swigMethodTypes0 = new Type[]{typeof(SearchObservationsEventProxy)};

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private System.Runtime.InteropServices.GCHandle _gcHandle;
  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();}

#pragma warning restore 1591

}
