/*
 * Wraps the target-mode search parameter and reads and writes a TargetModeProxy value through
 * native calls. It keeps its own pointer beside the base's upcast pointer and clears ownership
 * before base.Dispose, like the other derived parameter wrappers.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISearchParameterTargetModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterTargetModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISearchParameterTargetModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISearchParameterTargetModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterTargetModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the derived entry point; swigCMemOwn is already false when
          // base.Dispose runs, so the base deletes nothing.
          BrimetoSsiTotalStationPINVOKE.delete_ISearchParameterTargetModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterTargetModeProxy)
      equal = ((ISearchParameterTargetModeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TargetModeProxy getTargetMode() {
    // The native integer is cast directly to the enum.
    TargetModeProxy ret = (TargetModeProxy)BrimetoSsiTotalStationPINVOKE.ISearchParameterTargetModeProxy_getTargetMode(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTargetMode(TargetModeProxy targetMode) {
    // The enum crosses to native code as its underlying int, so any int-valued TargetModeProxy is
    // passed through, named or not.
    BrimetoSsiTotalStationPINVOKE.ISearchParameterTargetModeProxy_setTargetMode(swigCPtr, (int)targetMode);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
