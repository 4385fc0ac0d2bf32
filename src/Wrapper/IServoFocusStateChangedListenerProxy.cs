/*
 * Wraps a native servo-focus listener so that managed code can call it and also receive its
 * callbacks. The public constructor creates a native object that this wrapper owns, then connects
 * one static delegate to it. When native code raises the event, the static handler looks up the
 * managed instance by native address in a shared map and calls its virtual servoFocusStateChanged.
 * An instance is entered in that map only when its runtime type overrides that method, so a plain
 * instance gets no managed callback. Dispose, which the finalizer also runs, removes the map
 * entry, frees the weak handle and deletes the native object when it is owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IServoFocusStateChangedListenerProxy : IDisposable {
  /// <summary>
  /// Native address wrapped with this object as owner, so the wrapper stays reachable while a call
  /// is using it; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion so that a
  /// second Dispose cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;
  
  
/// <summary>
/// Weak handle used as the value in directorMap0. Once the wrapper is collected, handle.Target is
/// null and the callback is skipped instead of keeping the wrapper alive.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="return")]
 private GCHandle _gcHandle ;
  
  
  /// <summary>
  /// Wraps an existing pointer without calling SwigDirectorConnect, so instances built here never
  /// receive managed callbacks.
  /// </summary>
  internal IServoFocusStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef getCPtr(IServoFocusStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IServoFocusStateChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The zero check makes repeated calls no-ops. Disconnect must run before swigCPtr is reset,
  /// because the map key is swigCPtr.Handle; after the reset, Remove would look up zero and leave a
  /// stale entry.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_IServoFocusStateChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the object was already disposed, so a finalizer will not call Dispose
      // again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native addresses, so two wrappers of the same native object are equal. Every
  /// disposed wrapper holds zero, so disposed wrappers compare equal to one another.
  /// </summary>
  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IServoFocusStateChangedListenerProxy)
        equal = (((IServoFocusStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address. For example, 0x100000010 gives 0x10. Equal wrappers
  /// still hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base version forwards to native code. A derived override is what SwigDirectorConnect looks
  /// for, and the static callback calls that override.
  /// </summary>
  public virtual void servoFocusStateChanged(ServoFocusStateChangedEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.IServoFocusStateChangedListenerProxy_servoFocusStateChanged(swigCPtr, ServoFocusStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// throws before any map entry or delegate is registered.
  /// </summary>
  public IServoFocusStateChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_IServoFocusStateChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }


/// <summary>
/// One delegate is shared by every instance. Because a static field holds it, it stays reachable
/// while native code keeps its function pointer.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="3")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
 [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="return")]
private static  SwigDelegateIServoFocusStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIServoFocusStateChangedListenerProxy_0(SwigDirectorservoFocusStateChanged);

  /// <summary>
  /// Dictionary.Add throws on a duplicate key, so each native address can be registered only once.
  /// The delegate is passed to native code whether or not a map entry was added.
  /// </summary>
  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("servoFocusStateChanged", swigMethodTypes0))
      lock( directorMap0 ) {
        directorMap0.Add(swigCPtr.Handle,_gcHandle);
      }
    BrimetoSsiTotalStationPINVOKE.IServoFocusStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Remove does nothing for a key that was never added, so instances without an override are
  /// disconnected without error.
  /// </summary>
  private void SwigDirectorDisconnect() {
    lock( directorMap0 ) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Looks for a public or non-public instance method with this exact name and these exact
  /// parameter types. It is accepted only if declared in a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Collects instance methods from the runtime type, including inherited public ones, and then
    // matches them by name and exact parameter types.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // A candidate with a different parameter count is skipped before its types are compared.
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
    // In a derived class that overrides servoFocusStateChanged(ServoFocusStateChangedEventProxy),
    // the match is declared by that class, so the result is true. In a plain instance it is
    // declared here, and IsSubclassOf of the same type gives false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IServoFocusStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code with the native object's address and the event pointer. The event
  /// wrapper does not take ownership. The lock is held during the managed call, so another thread
  /// that connects or disconnects waits until the handler returns.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIServoFocusStateChangedListenerProxy_0))]
  private static void SwigDirectorservoFocusStateChanged(IntPtr intPtr, IntPtr arg0) {
    lock(directorMap0) {
      IServoFocusStateChangedListenerProxy obj = directorMap0.TryGetValue(intPtr, out GCHandle handle) ? (IServoFocusStateChangedListenerProxy)handle.Target : null;
      obj?.servoFocusStateChanged(new ServoFocusStateChangedEventProxy(arg0, false));
    }
  }

  /// <summary>
  /// Signature that native code uses for the callback: the listener's native address, then the
  /// event pointer.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="2")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="3")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="return")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
[ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIServoFocusStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);


/// <summary>
/// Exact parameter list that SwigDerivedClassHasMethod requires of an override.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="2")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="return")]
 static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ServoFocusStateChangedEventProxy) };

/// <summary>
/// Shared by all instances and keyed by native address. Every read and write locks on the
/// dictionary itself.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="3")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="return")]
 static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle >();
        
public class ObjCRuntime
{
	public ObjCRuntime ()
	{
	}
	/// <summary>
	/// Attribute that records the delegate type passed to it. The callback handler is marked with
	/// it.
	/// </summary>
	public class MonoPInvokeCallbackAttribute : System.Attribute
	{
		private System.Type type;
		public MonoPInvokeCallbackAttribute (System.Type t)
		{
			type = t;
		}
	}
	public class MonoNativeFunctionWrapperAttribute : System.Attribute
	{
		public MonoNativeFunctionWrapperAttribute ()
		{
		}
	}
}
}

}
