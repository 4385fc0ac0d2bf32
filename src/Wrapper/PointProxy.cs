/*
 * Wraps a native point so managed code can read and write its X and Y through P/Invoke calls. Both
 * public constructors allocate the native point and make this wrapper its owner, while the
 * internal constructor adopts an existing pointer with or without ownership. After every native
 * call the code checks SWIGPendingException, so a native error is rethrown on the calling thread
 * as a managed exception. Dispose, called directly or from the finalizer, deletes the native point
 * only when this wrapper owns it, then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>A point in a graphics plane</para>
/// </summary>
public class PointProxy : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper; HandleRef keeps the wrapper from being collected
  /// until each P/Invoke call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete call so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PointProxy obj) {
    // A null wrapper reaches native code as a zero pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second Dispose, or the finalizer
      // after Dispose, does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_PointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is PointProxy) {
      // Identity is the native address, so two wrappers over one native point are equal, and so
      // are any two disposed wrappers, since both hold zero.
      equals = ((PointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to an int; equal handles still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

/// <summary>
/// <para>A point in a graphics plane</para>
/// </summary>
  public PointProxy() : this(BrimetoSsiTotalStationPINVOKE.new_PointProxy__SWIG_0(), true) {
    // This check runs after the chained constructor has already stored the owned pointer, so if it
    // throws, the finalizer is left to delete that native point.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// <para>Creates a new PointProxy instance</para>
/// </summary>
/// <param name="x">X coordinate</param>
/// <param name="y">Y coordinate</param>
  public PointProxy(int x, int y) : this(BrimetoSsiTotalStationPINVOKE.new_PointProxy__SWIG_1(x, y), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// <para>Pixel position relative to the tracking.</para>
/// </summary>
/// <value>Integer value between [-320;320] for X</value>
  public int X {
    set {
      // No managed range check is made; the value goes straight to the native setter, and any
      // error it raises surfaces through the pending-exception check.
      BrimetoSsiTotalStationPINVOKE.PointProxy_X_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.PointProxy_X_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// <para>Pixel position relative to the tracking.</para>
/// </summary>
/// <value>Integer value between [-240;240] for Y</value>
  public int Y {
    set {
      BrimetoSsiTotalStationPINVOKE.PointProxy_Y_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.PointProxy_Y_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
