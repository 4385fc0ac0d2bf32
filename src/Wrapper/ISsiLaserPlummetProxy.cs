 /*
  * Wraps a native laser plummet interface whose own methods only read and set an integer
  * brightness. Each call goes to BrimetoSsiTotalStationPINVOKE with the stored handle and is
  * followed by a check for a pending native exception. getSsiLaserPlummet yields a non-owning
  * wrapper from a generic ISsiInterfaceProxy, so this class's Dispose deletes nothing native for
  * it.
  */
 using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiLaserPlummetProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiLaserPlummetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiLaserPlummetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiLaserPlummetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiLaserPlummetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership decides deletion, but the handle is zeroed in either case, so later calls and
        // a second Dispose see a null handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiLaserPlummetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if((obj is ISsiLaserPlummetProxy) == false) { 
        return false; 
    }
    return ((ISsiLaserPlummetProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
    // Hash is the address truncated to int, which keeps it consistent with the address-based
    // Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getBrightness() {
    int ret = BrimetoSsiTotalStationPINVOKE.ISsiLaserPlummetProxy_getBrightness(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBrightness(int brightness) {
    // No range check happens here; the value reaches native code unchanged.
    BrimetoSsiTotalStationPINVOKE.ISsiLaserPlummetProxy_setBrightness(swigCPtr, brightness);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiLaserPlummetProxy getSsiLaserPlummet(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiLaserPlummetProxy_getSsiLaserPlummet(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the native lookup returns a zero pointer.
    ISsiLaserPlummetProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiLaserPlummetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
