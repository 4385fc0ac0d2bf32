/*
 * Subscriptions feature reached from a generic interface proxy through getSsiSubscriptions.
 * isSubscriptionActive asks native code about one subscription kind by its integer enum value and
 * rethrows any exception that the call left pending. Disposal runs derived first, then base, and
 * deletes the native object once, and only if this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Native subscriptions interface: whether a paid subscription of the instrument is active.</summary>
public class ISsiSubscriptionsProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiSubscriptionsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSubscriptionsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSubscriptionsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiSubscriptionsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ISsiSubscriptionsProxy getSsiSubscriptions(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSsiSubscriptions(ISsiInterfaceProxy.getCPtr(iObj));
    // The converted proxy is non-owning, and it is null when native code returns a zero pointer.
    ISsiSubscriptionsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSubscriptionsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSubscriptionActive(SubscriptionTypeProxy subscriptionType) {
    // With SubscriptionTypeProxy.SUBN_INSTRUMENT, the native call receives 1.
    bool ret = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_isSubscriptionActive(swigCPtr, (int)subscriptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
