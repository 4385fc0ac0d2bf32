/*
 * Wraps a native collimation error for the green high-power laser. Because it derives from
 * ICollimationErrorProxy, the horizontal and vertical angle getters come from there. This class
 * and ICollimationErrorProxy each keep an address for the same native object, and each passes an
 * upcast address to its own base.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IGreenHighPowerLaserCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCollimationErrorProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears this level's handle and then runs ICollimationErrorProxy.Dispose, which in turn calls
  /// the instrument-error base Dispose, so one call walks every level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_IGreenHighPowerLaserCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGreenHighPowerLaserCollimationErrorProxy)
      equal = (((IGreenHighPowerLaserCollimationErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero native address.
  /// </summary>
  public static IGreenHighPowerLaserCollimationErrorProxy getGreenHighPowerLaserCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.IGreenHighPowerLaserCollimationErrorProxy_getGreenHighPowerLaserCollimationError(Brimeto.Ssi.DriverProxy.Common.Wrapper.IInstrumentErrorProxy.getCPtr(iObj));
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
