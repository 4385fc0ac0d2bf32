/*
 * Wraps a native dual-speed turn-to feature object, exposing separate vertical and horizontal
 * angle speeds and a maximum speed, each read or written through a native call. The instance keeps
 * the native pointer as this derived type, while the base constructor receives the upcast pointer.
 * Both levels share the base's ownership flag. Dispose releases the derived pointer first and then
 * hands over to the base. Every accessor rethrows any exception the native call left pending.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITurnToFeatureDualSpeedProxy : ITurnToFeatureProxy {
  /// <summary>
  /// Native pointer typed as this subclass; the base holds a separate upcast copy, which its own
  /// methods pass to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base stores it, and the unconverted pointer is kept here for
  /// this class's own entry points.
  /// </summary>
  internal ITurnToFeatureDualSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureDualSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureDualSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared flag before base.Dispose runs stops the base from deleting the
          // same native object a second time. A proxy created with cMemoryOwn false never deletes
          // anything.
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITurnToFeatureDualSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality means wrapping the same native address, not being the same managed instance; null or
  /// an object of another type gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITurnToFeatureDualSpeedProxy) {
      equal = (((ITurnToFeatureDualSpeedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so 0x100000010 hashes to 0x10; after Dispose the
    // handle is zero and the hash is 0.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngleSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalAngleSpeed(double verticalAngleSpeed) {
    BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(swigCPtr, verticalAngleSpeed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getHorizontalAngleSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHorizontalAngleSpeed(double horizontalAngleSpeed) {
    BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(swigCPtr, horizontalAngleSpeed);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only here: no setter exists for the maximum, only for the two per-axis speeds.
  /// </summary>
  public virtual double getMaximumSpeed() {
    double ret = BrimetoSsiTotalStationPINVOKE.ITurnToFeatureDualSpeedProxy_getMaximumSpeed(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
