/*
 * Wraps the native service-required info object as a subtype of IBoolServiceInfo. It keeps its own
 * pointer alongside the upcast pointer handed to the base. Disposal, equality and hashing use that
 * own pointer, and the type adds no calls of its own.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy support.</summary>
public class IServiceRequiredInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by IServiceRequiredInfoProxy_SWIGUpcast, while
  /// swigCPtr keeps the unconverted pointer used for this type's delete and comparisons.
  /// </summary>
  internal IServiceRequiredInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IServiceRequiredInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static new HandleRef getCPtr(IServiceRequiredInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IServiceRequiredInfoProxy() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared here, before base.Dispose runs, so the base sees this
          // object as no longer owned.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IServiceRequiredInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equality = false;
    if (obj is IServiceRequiredInfoProxy)
      equality = (((IServiceRequiredInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equality;
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
