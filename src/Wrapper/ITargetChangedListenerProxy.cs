namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

// gcHandle is used to reference managed instance of director class until
// cpp class is destroyed
public class ITargetChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  internal ITargetChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigDirectorDisconnect();
          BrimetoSsiTotalStationPINVOKE.delete_ITargetChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetChangedListenerProxy)
      equal = (((ITargetChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void targetChanged(TargetChangedEventProxy arg0) {
    BrimetoSsiTotalStationPINVOKE.ITargetChangedListenerProxy_targetChanged(swigCPtr, TargetChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public ITargetChangedListenerProxy() : this(BrimetoSsiTotalStationPINVOKE.new_ITargetChangedListenerProxy(), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();  
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("targetChanged", swigMethodTypes0))
      {
      lock (directorMap0)
        {
          directorMap0.Add(swigCPtr.Handle, _gcHandle);
        }
      }
    BrimetoSsiTotalStationPINVOKE.ITargetChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0)
      {
        directorMap0.Remove(swigCPtr.Handle);
      }
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(
      System.Reflection.BindingFlags.Instance |
      System.Reflection.BindingFlags.Public |
      System.Reflection.BindingFlags.NonPublic)
      .AsEnumerable().FirstOrDefault(m => m.Name == methodName &&
        m.GetParameters().Select(p => p.ParameterType)
          .SequenceEqual(methodTypes));
    return (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITargetChangedListenerProxy)));
  }

  #if !SWIG_DOTNET_1
  [ObjCRuntime.MonoPInvokeCallback(
    typeof(SwigDelegateITargetChangedListenerProxy_0))]
  #endif
  private static void SwigDirectortargetChanged(IntPtr intPtr, IntPtr arg0) {
    lock (directorMap0)
      {
        ITargetChangedListenerProxy target = directorMap0.TryGetValue(intPtr, out GCHandle handle) ? (ITargetChangedListenerProxy)handle.Target : null;
        target?.targetChanged(new TargetChangedEventProxy(arg0, false));
      }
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

  #if !SWIG_DOTNET_1
  [ObjCRuntime.MonoNativeFunctionWrapper]
  #endif
  public delegate void SwigDelegateITargetChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);
  private static SwigDelegateITargetChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITargetChangedListenerProxy_0(SwigDirectortargetChanged);
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(TargetChangedEventProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
}

}
