namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// A listener whose native callbacks are routed back to a C# object through a static map keyed by
/// the native pointer.
/// </summary>
public class ISearchProgressListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  internal ISearchProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchProgressListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
	  // Disconnect must run before swigCPtr is zeroed, because the map entry is removed by that
	  // handle.
	  SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ISearchProgressListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchProgressListenerProxy)
      equal = ((ISearchProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void searchProgressChanged(SearchProgressEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ISearchProgressListenerProxy_searchProgressChanged(swigCPtr, SearchProgressEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  // Dispatcher: called from the native wrapper
  // calls the actual callback
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISearchProgressListenerProxy_0))]
  
  private static void SwigDirectorsearchProgressChanged(IntPtr intPtr , IntPtr arg0) {
      // The lock serialises callbacks with connect and disconnect. An entry exists only if
      // SwigDirectorConnect found the method. Target becomes null once a weakly held listener has
      // been collected. Either way the event is dropped.
      lock(directorMap0) {
                
        if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ISearchProgressListenerProxy)?.searchProgressChanged(new SearchProgressEventProxy(arg0, false));             
             
      }
  }
  
  // The Dictionary matches the Callbacks with the correct C# Object via IntPtr
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Static, so the delegate stays reachable for as long as native code may hold its function
  /// pointer.
  /// </summary>
  private static SwigDelegateISearchProgressListenerProxy_0 swigDelegate0 = new SwigDelegateISearchProgressListenerProxy_0(SwigDirectorsearchProgressChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SearchProgressEventProxy) };

  /// <summary>
  /// The exception check comes before connecting, so a failed native construction registers nothing
  /// in the map.
  /// </summary>
  public ISearchProgressListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ISearchProgressListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  // Connects/ register this object and all needed callbacks in C++
  private void SwigDirectorConnect() {
    // A weak handle lets the map find the listener without keeping it alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("searchProgressChanged", swigMethodTypes0))
      lock(directorMap0) {
        // add the C# Object to Dictionary
	directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // This is crucial to register the pointers-to-functions in the wrapper
    BrimetoSsiTotalStationPINVOKE.ISearchProgressListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  // Disconnect/ Deregister this Object
  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      // Removes the entry of this object
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// The first method whose name and exact parameter types match wins. Its declaring type must be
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
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchProgressListenerProxy));
  }

  /// <summary>
  /// Declared here so the attributes resolve without an external runtime assembly. Nothing in this
  /// file reads them.
  /// </summary>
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
  /// Must match the native call: the listener's native pointer first, then the event pointer.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateISearchProgressListenerProxy_0(IntPtr intPtr, IntPtr arg0);

}

}
