/*
 * Lets C# code receive search-state-changed events from native code when a subclass overrides
 * searchStateChanged. The public constructor creates an owning native object and then connects it:
 * a weak GCHandle goes into a static map keyed by the native pointer, and a static delegate is
 * handed to native code. Native callbacks enter through the static dispatcher, which looks up the
 * map and calls the override. Dispose removes the entry and frees the handle before deleting the
 * native object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ISearchStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated only by the public constructor's connect step, so wrappers built from an existing
  /// pointer never hold one.
  /// </summary>
  private GCHandle _gcHandle;

  internal ISearchStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
	  // Disconnect runs before the native delete, so once the entry is removed under the map lock,
	  // a later callback cannot reach this wrapper.
	  SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ISearchStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchStateChangedListenerProxy)
      equal = ((ISearchStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void searchStateChanged(SearchStateChangedEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ISearchStateChangedListenerProxy_searchStateChanged(swigCPtr, SearchStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  // Dispatcher: called from the native wrapper
  // calls the actual callback
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISearchStateChangedListenerProxy_0))]
  
  private static void SwigDirectorsearchStateChanged(IntPtr intPtr , IntPtr arg0) {
      // The listener is found by the native object pointer, which matches the key stored at
      // connect. The event wrapper is built with cMemoryOwn false, so disposing it leaves the
      // native event in place.
      lock(directorMap0) {
                
        if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ISearchStateChangedListenerProxy)?.searchStateChanged(new SearchStateChangedEventProxy(arg0, false));             
             
      }
  }
  
  // The Dictionary matches the Callbacks with the correct C# Object via IntPtr
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Held in a static field, so the delegate given to native code stays reachable. One delegate
  /// serves every instance, which is why the dispatcher needs the map.
  /// </summary>
  private static SwigDelegateISearchStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateISearchStateChangedListenerProxy_0(SwigDirectorsearchStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SearchStateChangedEventProxy) };

  public ISearchStateChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ISearchStateChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  // Connects/ register this object and all needed callbacks in C++
  private void SwigDirectorConnect() {
    // Weak, so the map does not stop the listener from being collected.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A class without an override gets no map entry, but the delegate is still connected below, so
    // its events find nothing. Dictionary.Add throws if that native pointer is already registered.
    if (SwigDerivedClassHasMethod("searchStateChanged", swigMethodTypes0))
      lock(directorMap0) {
        // add the C# Object to Dictionary
	directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // This is crucial to register the pointers-to-functions in the wrapper
    BrimetoSsiTotalStationPINVOKE.ISearchStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  // Disconnect/ Deregister this Object
  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      // Removes the entry of this object
      directorMap0.Remove(swigCPtr.Handle);
    }
    // Needed because wrappers that never connected have no allocated handle; Remove above does
    // nothing for a missing key.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Matching needs the exact name, parameter count and parameter types. The declaring type must be
  /// a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // get all methods of this object (in C#: the current object)
    System.Reflection.MethodInfo[] methodInfoArray = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo mInfo in methodInfoArray) {
      if (mInfo.Name == methodName) {
        System.Reflection.ParameterInfo[] parameters = mInfo.GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameters.Length; i++) {
            if (parameters[i].ParameterType != methodTypes[i]) {
              // must be no match
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = mInfo;
            break;
          }
        }
      }
    }
    // Example: for a class MyListener that overrides
    // searchStateChanged(SearchStateChangedEventProxy), the match is declared by MyListener, a
    // subclass, so the result is true. On a plain ISearchStateChangedListenerProxy the match is
    // declared by this class, which is not its own subclass, so the result is false.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchStateChangedListenerProxy));
  }

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) { type = t; }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute () {}
    }
  }

  /// <summary>
  /// Callback signature: first the native listener pointer used as the map key, then the event
  /// pointer.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateISearchStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

}

}
