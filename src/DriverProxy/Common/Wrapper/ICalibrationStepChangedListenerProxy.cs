/*
 * Lets managed code receive calibration step changes from native code. Creating an instance makes
 * a native listener. If the runtime type overrides calibrationStepChanged, a weak handle to the
 * instance is registered in a static map keyed by the native pointer. Native code is given one
 * static callback delegate, which looks the pointer up and calls the override with a non-owning
 * step wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Director class: native code calls calibrationStepChanged, which a subclass overrides to receive step changes.</summary>
public class ICalibrationStepChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the map entry does not keep the listener alive. It is freed on disconnect.
  /// </summary>
  private GCHandle _gcHandle;

  internal ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Disconnect runs first, so callbacks for this pointer stop reaching the managed object
          // before its native side is deleted.
          SwigDirectorDisconnect();
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepChangedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStepChangedListenerProxy) {
      // Identity is the native pointer, so two wrappers over one native listener are equal.
      // Disposed wrappers all hold zero and so equal each other.
      equal = ((ICalibrationStepChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void calibrationStepChanged(ICalibrationStepProxy arg0) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_calibrationStepChanged(swigCPtr, ICalibrationStepProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationStepChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0))
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name == methodName) {
        System.Reflection.ParameterInfo[] parameterInfos = candidate.GetParameters();
        if (parameterInfos != null && parameterInfos.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameterInfos.Length; i++) {
            if (parameterInfos[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = candidate;
            break;
          }
        }
      }
    }
    // For example, a subclass overriding calibrationStepChanged(ICalibrationStepProxy) yields a
    // method declared by that subclass, so the result is true. A plain instance finds the method
    // declared by this class itself and gets false, so it is never registered.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICalibrationStepChangedListenerProxy_0))]
  private static void SwigDirectorcalibrationStepChanged(IntPtr intPtr, IntPtr arg0) {
    // The map lock is held while the override runs. A listener that has been collected has a null
    // Target, so the call is skipped.
    lock (directorMap0) if (directorMap0.TryGetValue(intPtr, out GCHandle handle)) (handle.Target as ICalibrationStepChangedListenerProxy)?.calibrationStepChanged(new ICalibrationStepProxy(arg0, false));
  }

  /// <summary>
  /// Attribute types declared locally. They only store what they are given, and nothing in this
  /// file reads them.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute () {
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  /// <summary>
  /// Kept in a static field so the single delegate handed to native code for every instance stays
  /// reachable for the life of the type.
  /// </summary>
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectorcalibrationStepChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ICalibrationStepProxy) };
  /// <summary>
  /// Shared by all instances, and every access locks the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
