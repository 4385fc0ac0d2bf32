/*
 * Wraps a native rectangle whose top-left corner, width and height are read and written through
 * P/Invoke calls. Each public constructor allocates the native rectangle and owns it, while the
 * internal constructor adopts an existing pointer under the ownership it is given. After each
 * native call the pending-exception check turns native errors into managed exceptions. Equality
 * and hashing use the native address, and Dispose, whether called directly or from the finalizer,
 * frees the native rectangle only when owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>A graphic rectangle</para>
/// </summary>
public class RectangleProxy : IDisposable {
  /// <summary>
  /// The native address, paired with the wrapper so the wrapper stays alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so the rectangle cannot be freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal RectangleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RectangleProxy obj) {
    // Passes a null rectangle to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle means already disposed; nothing more is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_RectangleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is RectangleProxy) {
      // Compares native addresses, so separate wrappers over the same native rectangle are equal,
      // and disposed wrappers, all zero, are equal to each other.
      equals = ((RectangleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address, which still agrees with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

/// <summary>
/// <para>A graphic rectangle</para>
/// </summary>
  public RectangleProxy() : this(BrimetoSsiTotalStationPINVOKE.new_RectangleProxy__SWIG_0(), true) {
    // If this throws, the pointer is already stored as owned, so the finalizer still deletes the
    // native rectangle.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// <para>Creates new RectangleProxy instance</para>
/// </summary>
/// <param name="x">Topleft X coordinate</param>
/// <param name="y">Topleft Y coordinate</param>
/// <param name="width">Width of the rectangle</param>
/// <param name="height">Height of the rectangle</param>
  public RectangleProxy(int x, int y, int width, int height) : this(BrimetoSsiTotalStationPINVOKE.new_RectangleProxy__SWIG_1(x, y, width, height), true) {
    // All four arguments pass to native code unchanged; none is checked on the managed side
    // against the ranges given on the properties.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// <para>Topleft X coordinate</para>
/// </summary>
/// <value>Integer value between [-320;320] for X</value>
  public int X {
    set {
      // Sets only the corner; Width and Height stay as they were.
      BrimetoSsiTotalStationPINVOKE.RectangleProxy_X_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.RectangleProxy_X_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// <para>Topleft Y coordinate</para>
/// </summary>
/// <value>Integer value between [-240;240] for Y</value>
  public int Y {
    set {
      BrimetoSsiTotalStationPINVOKE.RectangleProxy_Y_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.RectangleProxy_Y_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// <para>Width of the rectangle in pixels</para>
/// </summary>
/// <value>Integer value between [1;640]</value>
  public int Width {
    set {
      // No managed check against the range above; the native setter alone decides what happens to
      // a value outside it.
      BrimetoSsiTotalStationPINVOKE.RectangleProxy_Width_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.RectangleProxy_Width_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// <para>Height of the rectangle in pixels</para>
/// </summary>
/// <value>Integer value between [1;480]</value>
  public int Height {
    set {
      // As with Width, the value is passed through without a managed check.
      BrimetoSsiTotalStationPINVOKE.RectangleProxy_Height_set(swigCPtr, value);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = BrimetoSsiTotalStationPINVOKE.RectangleProxy_Height_get(swigCPtr);
      if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
