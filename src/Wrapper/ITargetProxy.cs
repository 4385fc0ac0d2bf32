/*
 * Holds a pointer to a native target object and forwards calls on it through the
 * BrimetoSsiTotalStationPINVOKE entry points. Each instance keeps the pointer and an ownership
 * flag. Dispose, called directly or from the finalizer, deletes the native object only when that
 * flag is set, and then clears the pointer. getTargetType reads the kind of target. Each static
 * accessor passes a target's pointer to its own native function, which returns a pointer for one
 * specific target interface; that pointer is wrapped without ownership, or null is returned when
 * it is zero. After every native call the code checks for an exception left pending by the native
 * side and rethrows it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ITargetProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call that receives it. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so that derived wrappers can
  /// read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper is responsible for
  /// deleting the native object; with false, it never deletes it.
  /// </summary>
  internal ITargetProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetProxy obj) {
    // A null wrapper becomes a zero pointer, so native functions receive a null target instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ITargetProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance keeps an explicit Dispose from overlapping another Dispose on the same
    // wrapper. The flag is cleared before the delete and the handle is zeroed after it, so a
    // second call does nothing except suppress finalization again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_ITargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetProxy) {
      // Identity rests on the native pointer alone. Two wrappers around the same native target are
      // equal even when only one of them owns it, and an object of any other type is unequal.
      equal = ((ITargetProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
  	// Matches Equals because it depends only on the pointer. In an unchecked context the cast
  	// keeps the low 32 bits, so pointer 0x1_0000_0010 hashes to 16.
  	return (int)swigCPtr.Handle.ToInt64();
  }
/// <summary>
/// The native side returns the target kind as an int. It is cast to TargetTypeProxy without a range
/// check, so a number with no named member is still returned as that number.
/// </summary>
public
virtual TargetTypeProxy getTargetType() {
    int ret = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getTargetType(swigCPtr);
    // A native failure surfaces here: if the native call left an exception pending, Retrieve
    // returns it and it is thrown before the result is converted.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return (TargetTypeProxy)ret;
  }

  /// <summary>
  /// Sends iObj's native pointer to the native lookup for the direct-reflex interface. A zero
  /// result becomes null rather than a wrapper around a zero pointer.
  /// </summary>
  public static IDirectReflexTargetProxy getDirectReflexTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getDirectReflexTarget(ITargetProxy.getCPtr(iObj));
    // Passing false as cMemoryOwn means ownership of the native object is not handed to the new
    // wrapper.
    IDirectReflexTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexTargetProxy(cPtr, false);
    // The wrapper is built before the pending check. If an exception is thrown, the new non-owning
    // wrapper is simply dropped.
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null iObj reaches native code as a zero pointer through getCPtr. Only the pointer the native
  /// code returns decides between null and a new IPrismTargetProxy.
  /// </summary>
  public static IPrismTargetProxy getPrismTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismTarget(ITargetProxy.getCPtr(iObj));
    IPrismTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrismAdvancedTargetProxy getPrismAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismAdvancedTarget(ITargetProxy.getCPtr(iObj));
    IPrismAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismAdvancedTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimeto360PassiveTargetProxy getBrimeto360PassiveTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimeto360PassiveTarget(ITargetProxy.getCPtr(iObj));
    IBrimeto360PassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360PassiveTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimetoMultiTrackPassiveTargetProxy getBrimetoMultiTrackPassiveTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimetoMultiTrackPassiveTarget(ITargetProxy.getCPtr(iObj));
    IBrimetoMultiTrackPassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackPassiveTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDirectReflexAdvancedTargetProxy getDirectReflexAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getDirectReflexAdvancedTarget(ITargetProxy.getCPtr(iObj));
    IDirectReflexAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexAdvancedTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same lookup-then-wrap order with its own native entry point. Adding an accessor like
  /// this needs a matching function in BrimetoSsiTotalStationPINVOKE.
  /// </summary>
  public static IDirectReflexHighPowerLaserTargetProxy getDirectReflexHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getDirectReflexHighPowerLaserTarget(ITargetProxy.getCPtr(iObj));
    IDirectReflexHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexHighPowerLaserTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrismFinelockTargetProxy getPrismFinelockTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismFinelockTarget(ITargetProxy.getCPtr(iObj));
    IPrismFinelockTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrismFinelockLongRangeTargetProxy getPrismFinelockLongRangeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismFinelockLongRangeTarget(ITargetProxy.getCPtr(iObj));
    IPrismFinelockLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockLongRangeTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrismLongRangeTargetProxy getPrismLongRangeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismLongRangeTarget(ITargetProxy.getCPtr(iObj));
    IPrismLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismLongRangeTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrismIdTargetProxy getPrismIdTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrismIdTarget(ITargetProxy.getCPtr(iObj));
    IPrismIdTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismIdTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimeto360TargetProxy getBrimeto360Target(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimeto360Target(ITargetProxy.getCPtr(iObj));
    IBrimeto360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360TargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimetoActiveTrack360TargetProxy getBrimetoActiveTrack360Target(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimetoActiveTrack360Target(ITargetProxy.getCPtr(iObj));
    IBrimetoActiveTrack360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoActiveTrack360TargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimetoMultiTrackTargetProxy getBrimetoMultiTrackTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimetoMultiTrackTarget(ITargetProxy.getCPtr(iObj));
    IBrimetoMultiTrackTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper type and the native entry point must correspond. Casting the result to a
  /// different wrapper type would not convert the native pointer.
  /// </summary>
  public static IBrimetoMultiTrackMachineControlTargetProxy getBrimetoMultiTrackMachineControlTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimetoMultiTrackMachineControlTarget(ITargetProxy.getCPtr(iObj));
    IBrimetoMultiTrackMachineControlTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackMachineControlTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrimetoMultiTrackMachineControlSwitchToTargetProxy getBrimetoMultiTrackMachineControlSwitchToTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getBrimetoMultiTrackMachineControlSwitchToTarget(ITargetProxy.getCPtr(iObj));
    IBrimetoMultiTrackMachineControlSwitchToTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackMachineControlSwitchToTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICateye360DegreeTargetProxy getCateye360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getCateye360DegreeTarget(ITargetProxy.getCPtr(iObj));
    ICateye360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateye360DegreeTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICateyeStickerTargetProxy getCateyeStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getCateyeStickerTarget(ITargetProxy.getCPtr(iObj));
    ICateyeStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateyeStickerTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPrism360DegreeTargetProxy getPrism360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getPrism360DegreeTarget(ITargetProxy.getCPtr(iObj));
    IPrism360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrism360DegreeTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IReflectiveFoilStickerTargetProxy getReflectiveFoilStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getReflectiveFoilStickerTarget(ITargetProxy.getCPtr(iObj));
    IReflectiveFoilStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IReflectiveFoilStickerTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IGreenHighPowerLaserTargetProxy getGreenHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getGreenHighPowerLaserTarget(ITargetProxy.getCPtr(iObj));
    IGreenHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILaserPointerAdvancedTargetProxy getLaserPointerAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getLaserPointerAdvancedTarget(ITargetProxy.getCPtr(iObj));
    ILaserPointerAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserPointerAdvancedTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other accessors, a null result can come from either a null iObj or a zero pointer
  /// returned by the lookup. Callers cannot tell these two cases apart from the return value.
  /// </summary>
  public static IImitationTargetProxy getImitationTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getImitationTarget(ITargetProxy.getCPtr(iObj));
    IImitationTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IImitationTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The last accessor keeps the same order: native lookup, null-or-wrap, then the
  /// pending-exception check. No result is returned while a native exception is outstanding.
  /// </summary>
  public static IInstrumentTargetProxy getInstrumentTarget(ITargetProxy iObj) {
    IntPtr cPtr = BrimetoSsiTotalStationPINVOKE.ITargetProxy_getInstrumentTarget(ITargetProxy.getCPtr(iObj));
    IInstrumentTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentTargetProxy(cPtr, false);
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
