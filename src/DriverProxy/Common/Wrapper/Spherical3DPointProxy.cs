/*
 * Native point value made of horizontal angle, vertical angle and slope distance. The public
 * constructor creates the native point and owns it, and each getter reads one component back
 * through a native call. Every call rethrows an exception that the native side left pending on
 * this thread.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>A point given by horizontal angle, vertical angle and slope distance.</summary>
public class Spherical3DPointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Spherical3DPointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Spherical3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Spherical3DPointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Spherical3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is allocated first and wrapped as owner. If an exception is then pending, it
  /// is thrown from the constructor, and the finalizer of the already-wrapped proxy still deletes
  /// the native point.
  /// </summary>
  public Spherical3DPointProxy(double horizontalAngle, double verticalAngle, double slopeDistance) : this(BrimetoSsiCommonPINVOKE.new_Spherical3DPointProxy(horizontalAngle, verticalAngle, slopeDistance), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values are read from the native object on each call, and a disposed proxy passes a zero handle
  /// to native code.
  /// </summary>
  public virtual double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSlopeDistance() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
