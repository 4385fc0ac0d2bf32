/*
 * Exposes the native instrument-face interface: listing and testing supported faces, reading the
 * current face and changing it. Each call forwards to BrimetoSsiTotalStationPINVOKE and rethrows
 * any pending native exception. Instances come from getSsiFace as non-owning wrappers, or null
 * when the native side returns zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiFaceProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original one for its own calls.
  /// </summary>
  internal ISsiFaceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiFaceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiFaceProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the inherited swigCMemOwn before base.Dispose runs means the base sees the object as
  /// not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ISsiFaceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is ISsiFaceProxy)
        equal = (((ISsiFaceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual InstrumentFaceVector listSupportedInstrumentFaces() {
    // The returned vector is owned by its wrapper.
    InstrumentFaceVector ret = new InstrumentFaceVector(BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_listSupportedInstrumentFaces(swigCPtr), true);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isInstrumentFaceSupported(InstrumentFaceProxy instrumentFace) {
    bool ret = BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_isInstrumentFaceSupported(swigCPtr, (int)instrumentFace);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual InstrumentFaceProxy getFace() {
    // Native code returns an int, which is cast to the enum without a range check.
    InstrumentFaceProxy ret = (InstrumentFaceProxy)BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_getFace(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void changeFace() {
    BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_changeFace(swigCPtr);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiFaceProxy getSsiFace(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ISsiFaceProxy_getSsiFace(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the wrapper does not own the object, so disposing it
    // deletes nothing.
    ISsiFaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiFaceProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
