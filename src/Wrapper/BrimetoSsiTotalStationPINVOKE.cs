/*
 * Binds the total-station wrappers to the native library named by BrimetoSsiCommonPINVOKE.DllName.
 * Each entry point in this class uses that same library name. The entry points fall into per-type
 * families: new_* creates a native object, delete_* frees one, getters and setters read or change
 * it, SWIGUpcast converts raw pointers, director_connect attaches managed callbacks, and
 * getitem/size read vectors. Native errors cross the boundary as calls to callbacks that the
 * nested SWIGExceptionHelper registers during type initialization. Those callbacks store a managed
 * exception per thread in SWIGPendingException, and wrapper methods check Pending after each call
 * and throw Retrieve().
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Entry points of the native TotalStation module and the callbacks by which it raises exceptions.
/// </summary>
class BrimetoSsiTotalStationPINVOKE {

  /// <summary>
  /// The static constructor of this helper passes six managed callbacks to native code. Each
  /// callback converts a native error report into a pending managed exception, which is thrown
  /// later on the managed side.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The native message arrives as a UTF-8 string and is marshalled into a managed string.
    /// </summary>
    public delegate void ExceptionDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
    /// <summary>
    /// This carries the same UTF-8 message plus the name of the offending parameter, for the two
    /// argument-exception callbacks.
    /// </summary>
    public delegate void ExceptionArgumentDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message, [MarshalAs(UnmanagedType.LPUTF8Str)] string paramName);
    /// <summary>
    /// Each flag is marshalled as a single byte (U1), which matches a one-byte native bool instead
    /// of the four-byte default.
    /// </summary>
    public delegate void InvalidMeasurementExceptionDelegate([MarshalAs(UnmanagedType.U1)] bool isTiltOutOfRange, [MarshalAs(UnmanagedType.U1)] bool isStdDevNotReached, [MarshalAs(UnmanagedType.U1)] bool isWrongTargetDistance, [MarshalAs(UnmanagedType.U1)] bool multipleReflectiveObjectsDetected);

    /// <summary>
    /// The delegates are held in static fields so they stay reachable for as long as native code
    /// may call them. The marshaller does not keep a delegate alive after the call that passed it
    /// has returned.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);
    static InvalidMeasurementExceptionDelegate invalidMeasurementDelegate = new InvalidMeasurementExceptionDelegate(SetPendingInvalidMeasurementException);

    /// <summary>
    /// The six arguments are matched by position, so their order here must match the native
    /// registration function.
    /// </summary>
    [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate,
                                InvalidMeasurementExceptionDelegate invalidMeasurementDelegate);

    /// <summary>
    /// Any exception already pending on this thread is retrieved and nested as the inner exception.
    /// A second report therefore chains onto the first instead of tripping the check in Set.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// This uses the same retrieve-and-nest pattern as above, producing an
    /// InvalidOperationException.
    /// </summary>
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// This produces a NullReferenceException and nests any earlier pending exception the same way.
    /// </summary>
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException takes the message first and the parameter name second, then the nested
    /// earlier exception.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentOutOfRangeException has no constructor that takes a parameter name, a message and an
    /// inner exception together, so an earlier pending exception is folded into the message text
    /// instead.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      // Example: the message "Index too large." with a pending exception whose Message is "bad
      // size" becomes "Index too large. Inner Exception: bad size".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The argument order is reversed from ArgumentException: the parameter name comes first,
      // then the message.
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// This callback carries four measurement-failure flags instead of a message.
    /// </summary>
    static void SetPendingInvalidMeasurementException(bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance, bool multipleReflectiveObjectsDetected) {
      // The result is discarded, so an earlier pending exception is dropped instead of nested.
      // Retrieving it still empties the slot, so Set below does not throw.
      SWIGPendingException.Retrieve();
      // The first constructor argument is null, and the four flags are forwarded in the order they
      // were received.
      SWIGPendingException.Set(new Brimeto.Ssi.Interfaces.TotalStation.Observations.InvalidMeasurementException(null,
        isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance, multipleReflectiveObjectsDetected));
    }

    /// <summary>
    /// This runs once, when the helper type is first initialized, which the swigExceptionHelper
    /// field below triggers.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation(applicationDelegate, invalidOperationDelegate, nullReferenceDelegate,
        argumentDelegate, argumentOutOfRangeDelegate, invalidMeasurementDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the helper's static constructor as part of this class's type
  /// initialization. Because calling any static member triggers that initialization, the callbacks
  /// are in place before the first extern call made through this class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// This holds at most one exception per thread that native code has reported, plus a count shared
  /// across threads of how many such exceptions are currently stored.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, and each slot starts out null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// This counter is shared across threads. It is changed under exceptionsLock and read without
    /// the lock as a quick pre-test.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static readonly object exceptionsLock = new object();

    public static bool Pending {
      get {
        // Because of &&, the thread-static slot is read only when some thread holds an exception.
        // A nonzero count caused by another thread still yields false here, because this thread's
        // slot is null.
        return numExceptionsPending > 0 && pendingException != null;
      }
    }

    /// <summary>
    /// The helper callbacks retrieve before they call this, so reaching the throw means something
    /// stored an exception on this thread while an earlier one was still unretrieved.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled first and the count raised second, and Pending and Retrieve require
      // both.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// This returns null when nothing is pending on this thread. Otherwise it returns the
    /// exception, empties the slot and lowers the shared count, so each exception is handed out
    /// only once.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0 && pendingException != null) {
        e = pendingException;
        pendingException = null;
        lock (exceptionsLock) {
          numExceptionsPending--;
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Sequential layout keeps the fields in declared order, array then size, so the struct can be
  /// passed by value to the native bitmap stream functions.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    /// <summary>
    /// This is the address of an unmanaged buffer supplied by the caller.
    /// </summary>
    public IntPtr array;
    /// <summary>
    /// This is the element count of that buffer, unsigned like the other sizes in this class.
    /// </summary>
    public uint size;

    public ArrayAndSizeBundle(IntPtr array, uint size) {
      this.array = array;
      // Both fields are public and mutable, but a copy is passed to native code, so native changes
      // to them never reach the caller.
      this.size = size;
    }
  }

  // Registers the exception callbacks before the first native call.
  static BrimetoSsiTotalStationPINVOKE() {
  }

  /// <summary>
  /// The element is returned as a plain int. Brimeto360CheckIdModeVector.getitem casts it to its
  /// enum and then checks for a pending exception.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int Brimeto360CheckIdModeVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The size comes back unsigned, and the wrapper's Count converts it to int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint Brimeto360CheckIdModeVector_size(HandleRef jarg1);

  /// <summary>
  /// This has the same int-returning shape as the 360 vector's getitem; the multi-track wrapper
  /// casts the result to its own enum.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int BrimetoMultiTrackCheckIdModeVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is read by BrimetoMultiTrackCheckIdModeVector.size on every Count access and on every
  /// MoveNext.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint BrimetoMultiTrackCheckIdModeVector_size(HandleRef jarg1);

  /// <summary>
  /// ButtonTypeVector uses the same read-only pair as the check-id vectors: an int getitem and a
  /// uint size.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ButtonTypeVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the size half of the ButtonTypeVector pair.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint ButtonTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// This returns a raw native pointer. Whoever wraps it decides through an ownership flag whether
  /// the managed side frees it.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr DataUpdateProxy_getObservationContainer(HandleRef jarg1);

  /// <summary>
  /// DisplayElementTypeVector is another read-only enum list, exposing only getitem and size.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int DisplayElementTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint DisplayElementTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// DisplayElementVector has a mutable list API with add, insert, remove and range operations. The
  /// enum vectors above expose only getitem and size.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both arguments are handles: the list to extend and the list whose items are appended.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear takes only the list handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_Clear(HandleRef jarg1);

  /// <summary>
  /// The result is a one-byte bool, as the U1 return attribute specifies.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool DisplayElementVector_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The index and count are passed as int, and the result is a pointer to a native list object
  /// that the caller must wrap.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr DisplayElementVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// IndexOf and LastIndexOf return the position as int, and the element is passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int DisplayElementVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Insert takes the position before the element handle; InsertRange below takes a position and a
  /// list handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// LastIndexOf has the same signature as IndexOf.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int DisplayElementVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove returns a one-byte bool for the outcome, while RemoveAt and RemoveRange return nothing.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool DisplayElementVector_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveAt takes a single index, and RemoveRange below takes an index and a count.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes an element handle and a count and returns a pointer to a list object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr DisplayElementVector_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes tell apart the two native overloads of Reverse: this one
  /// takes the whole list, the next one an index and a count.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes a start index and a handle to the list that supplies the new values.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// capacity and reserve use uint like size does, while the position-based calls use int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint DisplayElementVector_capacity(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy share a signature and both return a pointer for an index; any
  /// difference between them is decided on the native side.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr DisplayElementVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr DisplayElementVector_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The requested capacity is unsigned.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// setitem replaces the element at the index with the one referenced by the third argument.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void DisplayElementVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the element count of DisplayElementVector, unsigned like every other size function
  /// here.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint DisplayElementVector_size(HandleRef jarg1);

  /// <summary>
  /// FocusModeVector follows the read-only getitem/size pattern, and its elements cross as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int FocusModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint FocusModeVector_size(HandleRef jarg1);

  /// <summary>
  /// SWIGUpcast entry points take and return a raw IntPtr instead of a HandleRef, so they can be
  /// called with a bare address that has no wrapper object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAngleAccuracyObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The two accuracy components come from separate calls, each returning a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(HandleRef jarg1);

  /// <summary>
  /// This is the upcast entry for angle observations; it has the same IntPtr-in, IntPtr-out shape
  /// as the others.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAngleObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// getAngles returns a pointer to a native angles object instead of two doubles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAngleObservationProxy_getAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAnglePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The precision getters mirror the accuracy getters: horizontal and vertical each return a
  /// double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IAnglePrecisionObservationProxy_getVerticalAnglePrecision(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the autofocus calibration type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutoFocusCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Calibration getters like this one return a pointer that the managed caller wraps.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutoFocusCalibrationProxy_getAutoFocusCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockAutomaticCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The autolock automatic calibration accessor returns its object by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the autolock calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockCalibrationProxy_getAutolockCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockCalibrationResetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the autolock calibration reset by pointer, like the two above.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IAutolockCalibrationResetProxy_getAutolockCalibrationReset(HandleRef jarg1);

  /// <summary>
  /// IBoolServiceInfo, ILongServiceInfo and ILongLongServiceInfo share a getValue shape and differ
  /// only in the return type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBoolServiceInfo_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The value comes back as a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IBoolServiceInfo_getValue(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the passive 360 target type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimeto360PassiveTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimeto360TargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The check-id mode is read as a plain int; setCheckIdMode takes the same kind of int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IBrimeto360TargetProxy_getCheckIdMode(HandleRef jarg1);

  /// <summary>
  /// This returns a pointer to a native list of modes. The caller chooses the wrapper type and
  /// whether that wrapper owns the list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimeto360TargetProxy_listSupportedCheckIdModes(HandleRef jarg1);

  /// <summary>
  /// The mode is passed as an int, so a managed enum value must be cast before the call.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IBrimeto360TargetProxy_setCheckIdMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the upcast for the active-track 360 target type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoActiveTrack360TargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackMachineControlSwitchToTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The position is exchanged by handle in both directions; setPosition takes the handle of an
  /// existing native object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackMachineControlSwitchToTargetProxy_getPosition(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IBrimetoMultiTrackMachineControlSwitchToTargetProxy_setPosition(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the upcast entry for the multi-track machine-control target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackMachineControlTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackPassiveTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the upcast for the multi-track target type; the check-id functions below belong to it.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The current multi-track check-id mode comes back as an int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IBrimetoMultiTrackTargetProxy_getCheckIdMode(HandleRef jarg1);

  /// <summary>
  /// This lets a caller test a single int mode without fetching the whole supported list, which the
  /// 360 target functions above do not offer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the supported-mode list. A wrapper such as
  /// BrimetoMultiTrackCheckIdModeVector is built around such a pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(HandleRef jarg1);

  /// <summary>
  /// The new mode is passed as an int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IBrimetoMultiTrackTargetProxy_setCheckIdMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This hands the native listener three managed delegates, one per listener method, so native
  /// code can call into .NET. The caller must keep the delegates referenced while they are
  /// connected, because the marshaller does not.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IButtonListenerProxy_director_connect(HandleRef jarg1, IButtonListenerProxy.SwigDelegateIButtonListenerProxy_0 jarg2, IButtonListenerProxy.SwigDelegateIButtonListenerProxy_1 jarg3, IButtonListenerProxy.SwigDelegateIButtonListenerProxy_2 jarg4);

  /// <summary>
  /// The button identifier is passed as int; onButtonUp and onButtonLongPressed below have the same
  /// shape.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IButtonListenerProxy_onButtonDown(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IButtonListenerProxy_onButtonLongPressed(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IButtonListenerProxy_onButtonUp(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the upcast for the slope-distance calibration requirement.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance(HandleRef jarg1);

  /// <summary>
  /// The maximum and minimum are separate calls returning double; they are read-only here.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the vertical-angle calibration requirement, whose limits are read the
  /// same way as the slope-distance limits.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationRequirementVerticalAngleProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationRequirementVerticalAngleProxy_getCalibrationRequirementVerticalAngle(HandleRef jarg1);

  /// <summary>
  /// The vertical angle limits are two read-only doubles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the collimation-error calibration result.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError(HandleRef jarg1);

  /// <summary>
  /// The collimation error itself comes back as a pointer to a separate native object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultCollimationErrorProxy_getCollimationError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the GHPL collimation error calibration result by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError(HandleRef jarg1);

  /// <summary>
  /// This returns the GHPL collimation error object by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the trunnion-axis error calibration result by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError(HandleRef jarg1);

  /// <summary>
  /// This returns the trunnion-axis error value object, read through
  /// ITrunnionAxisErrorProxy_getAngle further down.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(HandleRef jarg1);

  /// <summary>
  /// This is the upcast entry for the cateye 360 degree target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICateye360DegreeTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the upcast entry for the cateye sticker target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICateyeStickerTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationAndTrunnionAxisErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The combined collimation and trunnion-axis calibration is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationAndTrunnionAxisErrorCalibrationProxy_getCollimationAndTrunnionAxisErrorCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the collimation error calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The collimation error is read as a horizontal and a vertical double from two separate calls.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICollimationErrorProxy_getHorizontalAngle(HandleRef jarg1);

  /// <summary>
  /// This accessor returns the ICollimationError view of the object by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICollimationErrorProxy_getICollimationError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ICollimationErrorProxy_getVerticalAngle(HandleRef jarg1);

  /// <summary>
  /// This connects a single-method listener, so only one delegate is passed. That delegate must
  /// stay referenced on the managed side.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDataListenerProxy_director_connect(HandleRef jarg1, IDataListenerProxy.SwigDelegateIDataListenerProxy_0 jarg2);

  /// <summary>
  /// Both the listener and the event data cross as handles, so the event stays alive for the length
  /// of the call.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDataListenerProxy_onDataUpdate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the upcast for the advanced direct-reflex target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDirectReflexAdvancedTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The search range has a current maximum and minimum plus fixed outer limits, giving four
  /// getters. Only the current maximum and minimum have setters.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(HandleRef jarg1);

  /// <summary>
  /// This reads the lower fixed limit; there is no setter for it.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(HandleRef jarg1);

  /// <summary>
  /// The weak-signal flag comes back as a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(HandleRef jarg1);

  /// <summary>
  /// This sets the current maximum; the limits above are not enforced on the managed side.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The flag goes out as one byte (U1).
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDirectReflexAdvancedTargetProxy_useWeakSignal(HandleRef jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The laser offset is read-only here and is a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDirectReflexTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Support for the laser pointer and its active state are separate one-byte bool queries, and
  /// only the active state has a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDirectReflexTargetProxy_getLaserPointerActive(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IDirectReflexTargetProxy_getLaserPointerSupported(HandleRef jarg1);

  /// <summary>
  /// The active state is passed as one byte.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDirectReflexTargetProxy_setLaserPointerActive(HandleRef jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementBitmapProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The maximum bitmap height and width come back as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IDisplayElementBitmapProxy_getMaxBitmapHeight(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IDisplayElementBitmapProxy_getMaxBitmapWidth(HandleRef jarg1);

  /// <summary>
  /// The start point is exchanged by handle; the setter is further down.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementBitmapProxy_getStartPoint(HandleRef jarg1);

  /// <summary>
  /// The bundle is passed by value, so native code receives the buffer address and its size, but
  /// changes to the two fields do not return to the caller. The int result is the native function's
  /// own return value.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IDisplayElementBitmapProxy_getStream(HandleRef jarg1, ArrayAndSizeBundle jarg2);

  /// <summary>
  /// This reports a stream length as int, separately from getStream.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IDisplayElementBitmapProxy_getStreamLength(HandleRef jarg1);

  /// <summary>
  /// This takes a handle to a point object, such as one made by new_PointProxy.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDisplayElementBitmapProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setStream takes the same by-value bundle of buffer address and size.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDisplayElementBitmapProxy_setStream(HandleRef jarg1, ArrayAndSizeBundle jarg2);

  /// <summary>
  /// The bounds come back as a pointer to a native object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementProxy_getBounds(HandleRef jarg1);

  /// <summary>
  /// Typed accessors for the bitmap and the text form sit next to an int type code from
  /// getDisplayElementType.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementProxy_getDisplayElementBitmap(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementProxy_getDisplayElementText(HandleRef jarg1);

  /// <summary>
  /// The element type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IDisplayElementProxy_getDisplayElementType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementTextProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The text element has the same start-point get/set pair as the bitmap element.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDisplayElementTextProxy_getStartPoint(HandleRef jarg1);

  /// <summary>
  /// The returned UTF-8 text is copied into a managed string by the marshaller.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string IDisplayElementTextProxy_getText(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDisplayElementTextProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The text is marshalled to UTF-8, the same encoding the exception callbacks use.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IDisplayElementTextProxy_setText(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDistanceAccuracyObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The slope distance accuracy is returned as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDistanceObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This reads the slope distance of an observation as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDistanceObservationProxy_getSlopeDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IDistancePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This reads the slope distance precision as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IDistancePrecisionObservationProxy_getSlopeDistancePrecision(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IFieldCalibrationAutomaticProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the automatic field calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IFieldCalibrationAutomaticProxy_getFieldCalibrationAutomatic(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IFieldCalibrationStatusObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The field calibration status is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IFieldCalibrationStatusObservationProxy_getFieldCalibrationStatus(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the green high-power laser calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the green high-power laser collimation error by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IGreenHighPowerLaserCollimationErrorProxy_getGreenHighPowerLaserCollimationError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IGreenHighPowerLaserTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// For the green high-power laser target, the distance (double) and laser mode (int) can be read
  /// and set, while the state (int) is read-only.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IGreenHighPowerLaserTargetProxy_getDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IGreenHighPowerLaserTargetProxy_getLaserMode(HandleRef jarg1);

  /// <summary>
  /// The state is an int with no setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IGreenHighPowerLaserTargetProxy_getState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IGreenHighPowerLaserTargetProxy_setDistance(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The laser mode is passed as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IGreenHighPowerLaserTargetProxy_setLaserMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This connects one delegate for idle-angle change notifications.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IIdleAnglesChangedListenerProxy_director_connect(HandleRef jarg1, IIdleAnglesChangedListenerProxy.SwigDelegateIIdleAnglesChangedListenerProxy_0 jarg2);

  /// <summary>
  /// The listener and the event both cross as handles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IIdleAnglesChangedListenerProxy_onIdleAnglesChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects one delegate for idle-data change notifications.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IIdleDataChangedListenerProxy_director_connect(HandleRef jarg1, IIdleDataChangedListenerProxy.SwigDelegateIIdleDataChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IIdleDataChangedListenerProxy_onIdleDataChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the upcast for the imitation target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IImitationTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IInstrumentEdmRangeTotalStationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The EDM range maximum and minimum are read-only doubles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IInstrumentEdmRangeTotalStationProxy_getEdmRangeMaximum(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IInstrumentEdmRangeTotalStationProxy_getEdmRangeMinimum(HandleRef jarg1);

  /// <summary>
  /// This returns the EDM range object itself by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IInstrumentEdmRangeTotalStationProxy_getInstrumentEdmRangeTotalStation(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the instrument target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IInstrumentTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IJoystickTurnPresetDirectionProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// For preset-direction joystick turns, the direction crosses as int and the speeds as double.
  /// The maximum speed is read-only.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IJoystickTurnPresetDirectionProxy_getDirectionPreset(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IJoystickTurnPresetDirectionProxy_getMaximumSpeed(HandleRef jarg1);

  /// <summary>
  /// This reads the current speed; setSpeed below writes it.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IJoystickTurnPresetDirectionProxy_getSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IJoystickTurnPresetDirectionProxy_setDirectionPreset(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The speed is sent as a double without managed-side checking against getMaximumSpeed.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IJoystickTurnPresetDirectionProxy_setSpeed(HandleRef jarg1, double jarg2);

  /// <summary>
  /// IJoystickTurnProxy returns its preset and variable forms by pointer, with the turn type as
  /// int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IJoystickTurnProxy_getJoystickTurnPresetDirection(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IJoystickTurnProxy_getJoystickTurnType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IJoystickTurnProxy_getJoystickTurnVariableDirection(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IJoystickTurnVariableDirectionProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The variable-direction turn has independent horizontal and vertical speeds plus a read-only
  /// maximum.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IJoystickTurnVariableDirectionProxy_getHorizontalSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IJoystickTurnVariableDirectionProxy_getMaximumSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IJoystickTurnVariableDirectionProxy_getVerticalSpeed(HandleRef jarg1);

  /// <summary>
  /// The horizontal and vertical speeds are set by separate calls.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IJoystickTurnVariableDirectionProxy_setHorizontalSpeed(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IJoystickTurnVariableDirectionProxy_setVerticalSpeed(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the laser calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserCalibrationProxy_getLaserCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserFocusCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This accessor returns the laser focus calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserFocusCalibrationProxy_getLaserFocusCalibration(HandleRef jarg1);

  /// <summary>
  /// This is the upcast for the high-power laser runtime info.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserHighPowerRuntimeInfoProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserLowPowerRuntimeInfoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the upcast for the laser needs-service info.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserNeedsServiceInfoProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILaserPointerAdvancedTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The advanced operation mode is exchanged as int in both directions.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ILaserPointerAdvancedTargetProxy_getLaserPointerAdvancedOperationMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ILaserPointerAdvancedTargetProxy_setLaserPointerAdvancedOperationMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILongLongServiceInfo_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// C# long is 64 bits wide, so this value is 64-bit, while ILongServiceInfo_getValue below
  /// returns a 32-bit int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern long ILongLongServiceInfo_getValue(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ILongServiceInfo_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the 32-bit counterpart of the getValue above.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ILongServiceInfo_getValue(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterAngleProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The angles are exchanged by handle, as in the observation and turn-to parameter types.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterAngleProxy_getAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterAngleProxy_setAngles(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The standard deviation has a current value plus upper and lower limits, and only the current
  /// value has a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(HandleRef jarg1);

  /// <summary>
  /// The value is sent as a double; the limits are not applied on the managed side.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterDistanceProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The slope distance and its tolerance are independent doubles, each with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IMeasurementParameterDistanceProxy_getSlopeDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IMeasurementParameterDistanceProxy_getTolerance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterDistanceProxy_setSlopeDistance(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterDistanceProxy_setTolerance(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterEdmTimeoutProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The EDM timeout is an int with read-only upper and lower limits.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IMeasurementParameterEdmTimeoutProxy_getEdmTimeout(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IMeasurementParameterEdmTimeoutProxy_getEdmTimeoutMaxLimit(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IMeasurementParameterEdmTimeoutProxy_getEdmTimeoutMinLimit(HandleRef jarg1);

  /// <summary>
  /// The timeout is passed as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterEdmTimeoutProxy_setEdmTimeout(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterModeProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The measurement mode crosses as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IMeasurementParameterModeProxy_getMode(HandleRef jarg1);

  /// <summary>
  /// This tests one mode value and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IMeasurementParameterModeProxy_isMeasurementModeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterModeProxy_listSupportedMeasurementModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterModeProxy_setMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterPointListProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The point list is exchanged as a handle to a native list object, for example a
  /// Spherical3DPointVector.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterPointListProxy_getPointList(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementParameterPointListProxy_setPointList(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IMeasurementParameterProxy has one pointer getter per parameter kind, and
  /// getMeasurementParameterType returns the kind as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterEdmTimeout(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterPointList(HandleRef jarg1);

  /// <summary>
  /// The parameter type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IMeasurementParameterProxy_getMeasurementParameterType(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for measurement-state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementStateChangedListenerProxy_director_connect(HandleRef jarg1, IMeasurementStateChangedListenerProxy.SwigDelegateIMeasurementStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IMeasurementStateChangedListenerProxy_measurementStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr INextServiceDateInfoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// IObservationVector exposes only getitem and size, and its elements come back as pointers, not
  /// ints.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IObservationVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The observation count is unsigned.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint IObservationVector_size(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IOpticalCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the optical collimation error object by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IOpticalCollimationErrorProxy_getOpticalCollimationError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrism360DegreeTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// For the 360 degree prism target, the lock mode crosses as int and has its own support test and
  /// supported-mode list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IPrism360DegreeTargetProxy_getTargetLockMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IPrism360DegreeTargetProxy_isTargetLockModeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported lock modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrism360DegreeTargetProxy_listSupportedTargetLockModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IPrism360DegreeTargetProxy_setTargetLockMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismAdvancedTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// For the advanced prism target, the state (int) is read-only, while the working mode can be
  /// read, set, tested and listed.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IPrismAdvancedTargetProxy_getState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IPrismAdvancedTargetProxy_getWorkingMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IPrismAdvancedTargetProxy_isWorkingModeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported working modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismAdvancedTargetProxy_listSupportedWorkingModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IPrismAdvancedTargetProxy_setWorkingMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismFinelockLongRangeTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismFinelockTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismIdTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The target id crosses as int for get, set and support test.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IPrismIdTargetProxy_getTargetId(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IPrismIdTargetProxy_isTargetIdSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported target ids.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismIdTargetProxy_listSupportedTargetIds(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IPrismIdTargetProxy_setTargetId(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the upcast for the long-range prism target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismLongRangeTargetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IPrismTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// These radio configuration names are capitalised (GetChannel, SetChannel), and exported names
  /// are matched exactly, so the spelling here must follow the native export.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetChannel(HandleRef jarg1);

  /// <summary>
  /// The channel limits are read-only ints.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetChannelMax(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetChannelMin(HandleRef jarg1);

  /// <summary>
  /// The network id has the same value, maximum and minimum getters as the channel.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetNetworkId(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetNetworkIdMax(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetNetworkIdMin(HandleRef jarg1);

  /// <summary>
  /// The radio mode is a read-only int on this object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IRadioConfigurationTSProxy_GetRadioMode(HandleRef jarg1);

  /// <summary>
  /// The channel and network id setters take ints; the limits above are not checked here.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IRadioConfigurationTSProxy_SetChannel(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IRadioConfigurationTSProxy_SetNetworkId(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is the upcast for the reflective foil sticker target.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IReflectiveFoilStickerTargetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the upcast for the runtime info.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IRuntimeInfoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the upcast for the runtime-left info.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IRuntimeLeftInfoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This connects one delegate that receives search observation events.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchObservationsListenerProxy_director_connect(HandleRef jarg1, ISearchObservationsListenerProxy.SwigDelegateISearchObservationsListenerProxy_0 jarg2);

  /// <summary>
  /// The event is passed as a handle to the listener.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchObservationsListenerProxy_observationSearch(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The absolute-angle search is described by horizontal start and stop angles and a vertical
  /// angle, all doubles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(HandleRef jarg1);

  /// <summary>
  /// The three setters mirror the three getters, each taking one double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The horizontal-angle search parameter has a current value plus read-only maximum and minimum.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(HandleRef jarg1);

  /// <summary>
  /// This writes the current horizontal angle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterLineOfSightProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The line of sight is a single double with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterLineOfSightProxy_getLineOfSight(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterLineOfSightProxy_setLineOfSight(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterModeProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The search mode crosses as int; isSupported tests one value.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISearchParameterModeProxy_getSearchMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISearchParameterModeProxy_isSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported search modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterModeProxy_listSupportedSearchModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterModeProxy_setSearchMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ISearchParameterProxy has one pointer getter per parameter kind, with the kind reported as int
  /// by getSearchParameterType.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterAbsoluteAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterHorizontalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterLineOfSight(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterRelativeAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterTargetMode(HandleRef jarg1);

  /// <summary>
  /// The search parameter type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISearchParameterProxy_getSearchParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterProxy_getSearchParameterView(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterRelativeAnglesProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The relative-angle search parameter has six getters (current, maximum and minimum for each
  /// axis) and two setters for the current values.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(HandleRef jarg1);

  /// <summary>
  /// This sets the horizontal relative angle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterRelativeAnglesProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

  /// <summary>
  /// This sets the vertical relative angle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterRelativeAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterTargetModeProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The target mode crosses as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISearchParameterTargetModeProxy_getTargetMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterTargetModeProxy_setTargetMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISearchParameterViewProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The search view crosses as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISearchParameterViewProxy_getSearchView(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchParameterViewProxy_setSearchView(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This connects one delegate for search-progress notifications.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchProgressListenerProxy_director_connect(HandleRef jarg1, ISearchProgressListenerProxy.SwigDelegateISearchProgressListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchProgressListenerProxy_searchProgressChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects one delegate for search-state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchStateChangedListenerProxy_director_connect(HandleRef jarg1, ISearchStateChangedListenerProxy.SwigDelegateISearchStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISearchStateChangedListenerProxy_searchStateChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IServiceInfoProxy returns each kind of service information by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getLaserHighPowerRuntimeInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getLaserLowPowerRuntimeInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getLaserNeedsServiceInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getNextServiceDateInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getRuntimeInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getRuntimeLeftInfo(HandleRef jarg1);

  /// <summary>
  /// This returns the service-required info by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceInfoProxy_getServiceRequiredInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServiceRequiredInfoProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterDistanceMetersProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The servo focus distance in meters is read and written as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double IServoFocusAdvancedParameterDistanceMetersProxy_getDistanceMeters(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusAdvancedParameterDistanceMetersProxy_setDistanceMeters(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterFocusModeProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The focus mode crosses as int, with a one-byte support test and a supported-mode list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IServoFocusAdvancedParameterFocusModeProxy_getMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IServoFocusAdvancedParameterFocusModeProxy_isSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported focus modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterFocusModeProxy_listSupportedFocusModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusAdvancedParameterFocusModeProxy_setMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterPositionStepProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The position step has read-only maximum and minimum ints next to the current value.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IServoFocusAdvancedParameterPositionStepProxy_getMaximumPositionStep(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IServoFocusAdvancedParameterPositionStepProxy_getMinimumPositionStep(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IServoFocusAdvancedParameterPositionStepProxy_getPositionStep(HandleRef jarg1);

  /// <summary>
  /// The step is passed as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusAdvancedParameterPositionStepProxy_setPositionStep(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The advanced servo focus parameter returns each sub-parameter by pointer, and its type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterDistanceMeters(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterFocusMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IServoFocusAdvancedParameterProxy_getServoFocusAdvancedParameterPositionStep(HandleRef jarg1);

  /// <summary>
  /// The parameter type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IServoFocusAdvancedParameterProxy_getServoFocusParameterType(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for servo focus changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusChangedListenerProxy_director_connect(HandleRef jarg1, IServoFocusChangedListenerProxy.SwigDelegateIServoFocusChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusChangedListenerProxy_servoFocusChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects one delegate for servo focus state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusStateChangedListenerProxy_director_connect(HandleRef jarg1, IServoFocusStateChangedListenerProxy.SwigDelegateIServoFocusStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IServoFocusStateChangedListenerProxy_servoFocusStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// clearDisplay takes only the display handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiDisplayBetaProxy_clearDisplay(HandleRef jarg1);

  /// <summary>
  /// The element kind is passed as int, and the new element is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_createDisplayElement(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns the default button listener by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_getDefaultButtonListener(HandleRef jarg1);

  /// <summary>
  /// The illumination state comes back as one byte; setIllumination sends one byte.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiDisplayBetaProxy_getIllumination(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_getSsiDisplayBeta(HandleRef jarg1);

  /// <summary>
  /// The two isSupported overloads share this managed signature and are told apart only by their
  /// native names.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiDisplayBetaProxy_isSupported__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiDisplayBetaProxy_isSupported__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported button types.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_listSupportedButtonTypes(HandleRef jarg1);

  /// <summary>
  /// This returns a pointer to the list of supported element types.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiDisplayBetaProxy_listSupportedElementTypes(HandleRef jarg1);

  /// <summary>
  /// The button listener is passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiDisplayBetaProxy_setButtonListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiDisplayBetaProxy_setIllumination(HandleRef jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2);

  /// <summary>
  /// The second handle refers to the elements to show, such as a DisplayElementVector.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiDisplayBetaProxy_updateDisplay(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiFaceProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// changeFace takes only the face feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiFaceProxy_changeFace(HandleRef jarg1);

  /// <summary>
  /// The current face is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiFaceProxy_getFace(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiFaceProxy_getSsiFace(HandleRef jarg1);

  /// <summary>
  /// This tests one face value and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiFaceProxy_isInstrumentFaceSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported faces.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiFaceProxy_listSupportedInstrumentFaces(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiHorizontalAngleAdjustmentProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The horizontal angle offset is read and written as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiIdleAnglesProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Listeners are added and removed by handle. The remove calls further down take the same two
  /// arguments.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_addIdleAnglesChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This adds a streaming-state listener to the idle-angles feature.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The current idle angles are returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiIdleAnglesProxy_getIdleAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiIdleAnglesProxy_getSsiIdleAngles(HandleRef jarg1);

  /// <summary>
  /// The streaming state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiIdleAnglesProxy_getStreamingState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_removeIdleAnglesChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Starting and stopping the stream take only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_startStreamingIdleAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleAnglesProxy_stopStreamingIdleAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiIdleDataProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The idle data feature uses the same listener, state and start/stop layout as the idle angles
  /// feature above.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_addIdleDataChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiIdleDataProxy_getSsiIdleData(HandleRef jarg1);

  /// <summary>
  /// The idle-data streaming state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiIdleDataProxy_getStreamingState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_removeIdleDataChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This starts idle data streaming.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_startStreamingIdleData(HandleRef jarg1);

  /// <summary>
  /// This stops idle data streaming.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiIdleDataProxy_stopStreamingIdleData(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiJoystickProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This adds a turning-state listener by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiJoystickProxy_addTurningStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The turn type is passed as int, and the new turn object is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiJoystickProxy_createTurn(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiJoystickProxy_getSsiJoystick(HandleRef jarg1);

  /// <summary>
  /// The turning state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiJoystickProxy_getTurningState(HandleRef jarg1);

  /// <summary>
  /// This tests one turn type and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiJoystickProxy_isTurnTypeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported turn types.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiJoystickProxy_listSupportedTurnTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiJoystickProxy_removeTurningStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// startJoystick takes the handle of a turn object, such as one returned by createTurn.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiJoystickProxy_startJoystick(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// stopJoystick takes only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiJoystickProxy_stopJoystick(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiLaserPlummetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The plummet brightness is an int with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiLaserPlummetProxy_getBrightness(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiLaserPlummetProxy_getSsiLaserPlummet(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiLaserPlummetProxy_setBrightness(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurePointsProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The measure-points feature has two listener kinds, data and measurement state, each with add
  /// and remove.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_addDataListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_addMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This cancels the measurement using only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_cancelMeasure(HandleRef jarg1);

  /// <summary>
  /// The parameter type is passed as int, and the new parameter is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurePointsProxy_createMeasurementParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The measurement state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiMeasurePointsProxy_getMeasurementState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurePointsProxy_getSsiMeasurePoints(HandleRef jarg1);

  /// <summary>
  /// This tests one parameter type and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiMeasurePointsProxy_isMeasurementParameterSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurePointsProxy_listSupportedMeasurementParameterTypes(HandleRef jarg1);

  /// <summary>
  /// This measure returns void, while ISsiMeasurementProxy_measure below returns a pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_measure(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_removeDataListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurePointsProxy_removeMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This adds a measurement-state listener to the single-measurement feature.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurementProxy_addMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurementProxy_cancelMeasure(HandleRef jarg1);

  /// <summary>
  /// This creates a measurement parameter of the given int type and returns it by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_createMeasurementParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns the last measurement data by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_getLastMeasurementData(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiMeasurementProxy_getMeasurementState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_getSsiMeasurement(HandleRef jarg1);

  /// <summary>
  /// Two ints are passed here, where the measure-points version takes one.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiMeasurementProxy_isMeasurementParameterSupported(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// This tests one measurement type and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiMeasurementProxy_isMeasurementTypeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The parameter-type list depends on the int passed in.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementTypes(HandleRef jarg1);

  /// <summary>
  /// The result of the measurement is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMeasurementProxy_measure(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMeasurementProxy_removeMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMultiTargetSearchProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The multi-target search has three listener kinds (observations, progress and state), each
  /// added and removed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_addSearchObservationsListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_addSearchProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_addSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This cancels the search with only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_cancelSearch(HandleRef jarg1);

  /// <summary>
  /// This creates a search parameter of the given int type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMultiTargetSearchProxy_createParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The search state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiMultiTargetSearchProxy_getSearchState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(HandleRef jarg1);

  /// <summary>
  /// This tests one search parameter type and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiMultiTargetSearchProxy_isSearchParameterSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_removeSearchObservationsListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_removeSearchProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_removeSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// search takes the handle of the parameter to search with.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiMultiTargetSearchProxy_search(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiPpmCorrectionParameterProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The carrier wavelength and refractive index are read-only doubles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISsiPpmCorrectionParameterProxy_getRefractiveIndex(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiPressureProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The pressure is a read-only double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISsiPressureProxy_getPressure(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiPressureProxy_getSsiPressure(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiRadioConfigurationTSProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The radio mode is passed as int, and the new configuration is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiRadioConfigurationTSProxy_createRadioConfiguration(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns the current radio configuration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiRadioConfigurationTSProxy_getRadioConfiguration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration(HandleRef jarg1);

  /// <summary>
  /// This tests one radio mode and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiRadioConfigurationTSProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiRadioConfigurationTSProxy_listSupportedRadioModes(HandleRef jarg1);

  /// <summary>
  /// The configuration is applied by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiRadioConfigurationTSProxy_setRadioConfiguration(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiReticleProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The reticle brightness is an int with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiReticleProxy_getReticleBrightness(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiReticleProxy_getSsiReticle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiReticleProxy_setReticleBrightness(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchAndMeasureProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the search-and-measure feature by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchAndMeasureProxy_getSsiSearchAndMeasure(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The single search feature has one listener kind, search state.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiSearchProxy_addSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiSearchProxy_cancelSearch(HandleRef jarg1);

  /// <summary>
  /// This creates a search parameter of the given int type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchProxy_createParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The search state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiSearchProxy_getSearchState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchProxy_getSsiSearch(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiSearchProxy_isParameterSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// isTargetSupported takes a target handle, not an int code.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiSearchProxy_isTargetSupported(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiSearchProxy_listSupportedParameterTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiSearchProxy_removeSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This starts a search with the parameter passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiSearchProxy_search(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServiceInfoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The kind of info is selected by int, and the info object is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServiceInfoProxy_getInfo(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServiceInfoProxy_getSsiServiceInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusAdvancedProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This adds a servo focus change listener by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusAdvancedProxy_addServoFocusChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This adds a servo focus state listener by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusAdvancedProxy_addServoFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This creates a parameter of the given int type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusAdvancedProxy_createParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This reads the current parameter of the given int type by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusAdvancedProxy_getParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The servo focus state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiServoFocusAdvancedProxy_getServoFocusState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusAdvancedProxy_getSsiServoFocusAdvanced(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiServoFocusAdvancedProxy_isParameterSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusAdvancedProxy_listSupportedParameterTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusAdvancedProxy_removeServoFocusChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusAdvancedProxy_removeServoFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setParameter takes the handle of a parameter object created above.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusAdvancedProxy_setParameter(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// SetFocusDistance is capitalised in its native name, so the spelling here follows the export.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoFocusProxy_SetFocusDistance(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoFocusProxy_getSsiServoFocus(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This adds a turn-to state listener by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoProxy_addTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// cancelTurnTo takes only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoProxy_cancelTurnTo(HandleRef jarg1);

  /// <summary>
  /// This creates a turn-to feature of the given int type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_createTurnToFeature(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This creates a turn-to parameter of the given int type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_createTurnToParameter(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_getSsiServo(HandleRef jarg1);

  /// <summary>
  /// The turn-to state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiServoProxy_getTurnToState(HandleRef jarg1);

  /// <summary>
  /// Two int codes are tested together, and the result is one byte.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiServoProxy_isTurnToFeatureSupported(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiServoProxy_isTurnToParameterSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The feature-type list depends on the int passed in.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_listSupportedTurnToFeatureTypes(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiServoProxy_listSupportedTurnToParameterTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoProxy_removeTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two turnTo overloads share a managed signature and are told apart only by their native
  /// names.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoProxy_turnTo__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiServoProxy_turnTo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiStatusLightProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The light type is passed as int, and the new configuration is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiStatusLightProxy_createStatusLightConfiguration(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiStatusLightProxy_getSsiStatusLight(HandleRef jarg1);

  /// <summary>
  /// This returns the current status light configuration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiStatusLightProxy_getStatusLightConfiguration(HandleRef jarg1);

  /// <summary>
  /// This tests one status light type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiStatusLightProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiStatusLightProxy_listSupportedStatusLightTypes(HandleRef jarg1);

  /// <summary>
  /// The configuration is applied by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiStatusLightProxy_setStatusLightConfiguration(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetAimingProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the target aiming feature by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetAimingProxy_getTargetAiming(HandleRef jarg1);

  /// <summary>
  /// The parameter type is passed as int, and the parameter is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetAimingProxy_getTargetAimingParameter(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTargetAimingProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetAimingProxy_listSupportedParameterTypes(HandleRef jarg1);

  /// <summary>
  /// The parameter is applied by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTargetAimingProxy_setTargetAimingParameter(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetIdScanningProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetIdScanningProxy_getTargetIdScanning(HandleRef jarg1);

  /// <summary>
  /// The scanned id is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiTargetIdScanningProxy_scanTargetId(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetsProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This adds a target-changed listener by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTargetsProxy_addTargetChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The target type is passed as int, and the new target is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetsProxy_createTarget(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns the current target by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetsProxy_getCurrentTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetsProxy_getSsiTargets(HandleRef jarg1);

  /// <summary>
  /// This tests one target type.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTargetsProxy_isTargetSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTargetsProxy_listSupportedTargetTypes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTargetsProxy_removeTargetChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setTarget takes the handle of a target object, such as one returned by createTarget.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTargetsProxy_setTarget(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTemperatureProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTemperatureProxy_getSsiTemperature(HandleRef jarg1);

  /// <summary>
  /// The temperature is a read-only double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ISsiTemperatureProxy_getTemperature(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltCompensatorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The compensator enabled flag is a one-byte bool with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTiltCompensatorProxy_getEnabled(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltCompensatorProxy_getSsiTiltCompensator(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltCompensatorProxy_setEnabled(HandleRef jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The tilt feature has three listener kinds (streaming state, tilt value and tilt state), each
  /// added and removed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_addTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_addTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns the tilt feature by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltProxy_getSsiTilt(HandleRef jarg1);

  /// <summary>
  /// The streaming state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiTiltProxy_getStreamingState(HandleRef jarg1);

  /// <summary>
  /// The current tilt is returned by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltProxy_getTilt(HandleRef jarg1);

  /// <summary>
  /// This tests one tilt state and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTiltProxy_isTiltStateSupported(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTiltProxy_listSupportedTiltStates(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_removeTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_removeTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Starting and stopping tilt streaming take only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_startStreamingTiltValues(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTiltProxy_stopStreamingTiltValues(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackLightProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackLightProxy_getSsiTrackLight(HandleRef jarg1);

  /// <summary>
  /// The track light state crosses as int and is set as int below.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiTrackLightProxy_getTrackLightState(HandleRef jarg1);

  /// <summary>
  /// This tests one track light state and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTrackLightProxy_isTrackLightStateSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported track light states.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackLightProxy_listSupportedTrackLightStates(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackLightProxy_setTrackLightState(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackingProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Tracking has two listener kinds, observations and state, each added and removed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_addTrackingObservationsListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_addTrackingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackingProxy_getSsiTracking(HandleRef jarg1);

  /// <summary>
  /// The tracking state is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ISsiTrackingProxy_getTrackingState(HandleRef jarg1);

  /// <summary>
  /// This overload tests a target handle alone; the _1 overload below adds an int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTrackingProxy_isTargetSupported__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTrackingProxy_isTargetSupported__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// This tests one tracking mode and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiTrackingProxy_isTrackingModeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported tracking modes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISsiTrackingProxy_listSupportedTrackingModes(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_removeTrackingObservationsListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_removeTrackingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// startTracking has two native overloads: this one takes no argument, and the next one takes an
  /// int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_startTracking__SWIG_0(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_startTracking__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// stopTracking takes only the feature handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ISsiTrackingProxy_stopTracking(HandleRef jarg1);

  /// <summary>
  /// The brightness, light state and light type are ints. Only the brightness and the light state
  /// have setters.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IStatusLightConfigurationProxy_getBrightness(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IStatusLightConfigurationProxy_getLightState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IStatusLightConfigurationProxy_getLightType(HandleRef jarg1);

  /// <summary>
  /// This tests one light state and returns a one-byte bool.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool IStatusLightConfigurationProxy_isSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This returns a pointer to the list of supported status light states.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IStatusLightConfigurationProxy_listSupportedStatusLightStates(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IStatusLightConfigurationProxy_setBrightness(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void IStatusLightConfigurationProxy_setLightState(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISystemCalibrationReportProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the system calibration report by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ISystemCalibrationReportProxy_getSystemCalibrationReport(HandleRef jarg1);

  /// <summary>
  /// clone returns a pointer to a separate native observation, which the caller must wrap and, when
  /// it owns it, free.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_clone(HandleRef jarg1);

  /// <summary>
  /// Each sub-observation getter returns a pointer, and getObservationType returns the kind as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getAngleAccuracyObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getAngleObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getAnglePrecisionObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getDistanceAccuracyObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getDistanceObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getDistancePrecisionObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getFieldCalibrationStatusObservation(HandleRef jarg1);

  /// <summary>
  /// The observation type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITSObservationProxy_getObservationType(HandleRef jarg1);

  /// <summary>
  /// This returns the tilt observation by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getTiltObservation(HandleRef jarg1);

  /// <summary>
  /// This returns the time observation by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITSObservationProxy_getTimeObservation(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetAimingParameterKnobSpeedProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The knob speed mode crosses as int. The parameter also reports its own type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITargetAimingParameterKnobSpeedProxy_getKnobSpeedMode(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITargetAimingParameterKnobSpeedProxy_getTargetAimingParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITargetAimingParameterKnobSpeedProxy_setKnobSpeedMode(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The lost-target follow time is a double with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ITargetAimingParameterProxy returns each parameter kind by pointer, and its type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetAimingParameterProxy_getTargetAimingParameterKnobSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITargetAimingParameterProxy_getTargetAimingParameterType(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for target-changed notifications.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITargetChangedListenerProxy_director_connect(HandleRef jarg1, ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITargetChangedListenerProxy_targetChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ITargetProxy has one pointer getter per target kind, and getTargetType reports the kind as
  /// int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimeto360PassiveTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimeto360Target(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimetoActiveTrack360Target(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimetoMultiTrackMachineControlSwitchToTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimetoMultiTrackMachineControlTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimetoMultiTrackPassiveTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getBrimetoMultiTrackTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getCateye360DegreeTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getCateyeStickerTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getDirectReflexAdvancedTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getDirectReflexHighPowerLaserTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getDirectReflexTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getGreenHighPowerLaserTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getImitationTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getInstrumentTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getLaserPointerAdvancedTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrism360DegreeTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismAdvancedTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismFinelockLongRangeTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismFinelockTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismIdTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismLongRangeTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getPrismTarget(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITargetProxy_getReflectiveFoilStickerTarget(HandleRef jarg1);

  /// <summary>
  /// The target type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITargetProxy_getTargetType(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for tilt-value changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITiltChangedListenerProxy_director_connect(HandleRef jarg1, ITiltChangedListenerProxy.SwigDelegateITiltChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITiltChangedListenerProxy_tiltChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITiltCompensatorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the tilt compensator calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITiltObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A tilt observation has sighting and trunnion doubles plus a state int, all read-only.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITiltObservationProxy_getSighting(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITiltObservationProxy_getState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITiltObservationProxy_getTrunnion(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITiltOffsetProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The tilt offset exposes sighting and trunnion as doubles and itself by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITiltOffsetProxy_getSighting(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITiltOffsetProxy_getTiltOffset(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITiltOffsetProxy_getTrunnion(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for tilt-state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITiltStateChangedListenerProxy_director_connect(HandleRef jarg1, ITiltStateChangedListenerProxy.SwigDelegateITiltStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITiltStateChangedListenerProxy_tiltStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITimeObservationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The tick count and the UTC time both come back as 64-bit longs.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern long ITimeObservationProxy_getTickCount(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern long ITimeObservationProxy_getTimeUtc(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrackerCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the tracker collimation error by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrackerCollimationErrorProxy_getTrackerCollimationError(HandleRef jarg1);

  /// <summary>
  /// This connects one delegate for tracked observations.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITrackingObservationsListenerProxy_director_connect(HandleRef jarg1, ITrackingObservationsListenerProxy.SwigDelegateITrackingObservationsListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITrackingObservationsListenerProxy_observationTracked(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects one delegate for tracking-state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITrackingStateChangedListenerProxy_director_connect(HandleRef jarg1, ITrackingStateChangedListenerProxy.SwigDelegateITrackingStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITrackingStateChangedListenerProxy_trackingStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This returns the trunnion-axis error calibration by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The trunnion-axis error angle is a read-only double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITrunnionAxisErrorProxy_getAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITrunnionAxisErrorProxy_getTrunnionAxisError(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureDualSpeedProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The dual-speed feature has separate horizontal and vertical speeds with setters and a
  /// read-only maximum.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureDualSpeedProxy_getMaximumSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(HandleRef jarg1);

  /// <summary>
  /// The two axis speeds are set independently.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ITurnToFeatureProxy returns each feature kind by pointer, and its type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureDualSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureServoFocus(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureSpeed(HandleRef jarg1);

  /// <summary>
  /// The feature type is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITurnToFeatureProxy_getType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureServoFocusProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The servo focus turn-to feature has a slope distance double with a getter and a setter.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureServoFocusProxy_getSlopeDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToFeatureServoFocusProxy_setSlopeDistance(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToFeatureSpeedProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The speed feature has a current speed with a setter and a read-only maximum.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureSpeedProxy_getMaximumSpeed(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToFeatureSpeedProxy_getSpeed(HandleRef jarg1);

  /// <summary>
  /// The speed is sent as a double; the maximum is not enforced here.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToFeatureSpeedProxy_setSpeed(HandleRef jarg1, double jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterAngleProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The angle parameter exchanges its angles by handle and reports its own type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterAngleProxy_getAngles(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITurnToParameterAngleProxy_getTurnToParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToParameterAngleProxy_setAngles(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The horizontal-angle parameter stores one double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITurnToParameterHorizontalAngleProxy_getTurnToParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ITurnToParameterProxy returns each parameter kind by pointer, and its type as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterProxy_getTurnToParameterAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterProxy_getTurnToParameterHorizontalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITurnToParameterProxy_getTurnToParameterType(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterProxy_getTurnToParameterVerticalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ITurnToParameterVerticalAngleProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ITurnToParameterVerticalAngleProxy_getTurnToParameterType(HandleRef jarg1);

  /// <summary>
  /// The vertical-angle parameter stores one double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ITurnToParameterVerticalAngleProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToParameterVerticalAngleProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  /// <summary>
  /// This connects one delegate for turn-to state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToStateChangedListenerProxy_director_connect(HandleRef jarg1, ITurnToStateChangedListenerProxy.SwigDelegateITurnToStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurnToStateChangedListenerProxy_turnToStateChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects one delegate for turning-state changes.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurningStateChangedListenerProxy_director_connect(HandleRef jarg1, ITurningStateChangedListenerProxy.SwigDelegateITurningStateChangedListenerProxy_0 jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void ITurningStateChangedListenerProxy_onTurningStateChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns the angles carried by the event by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IdleAnglesChangedEventProxy_getAngles(HandleRef jarg1);

  /// <summary>
  /// This returns the observation container carried by the event by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr IdleDataChangedEventProxy_getObservationContainer(HandleRef jarg1);

  /// <summary>
  /// InstrumentFaceVector uses the read-only int getitem / uint size pair.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int InstrumentFaceVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint InstrumentFaceVector_size(HandleRef jarg1);

  /// <summary>
  /// IntVectorTS holds plain ints and is read the same way.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int IntVectorTS_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint IntVectorTS_size(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr InvalidTrackingObservationsExceptionProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The exception proxy answers four one-byte flag queries: target lost, tilt out of range, wrong
  /// target distance and multiple reflective objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool InvalidTrackingObservationsExceptionProxy_multipleReflectiveObjectsDetected(HandleRef jarg1);

  /// <summary>
  /// JoystickTurnTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int JoystickTurnTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint JoystickTurnTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// A level tilt exposes sighting and trunnion as doubles and its state as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double LevelTiltProxy_getSighting(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int LevelTiltProxy_getTiltState(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double LevelTiltProxy_getTrunnion(HandleRef jarg1);

  /// <summary>
  /// MeasurementModeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int MeasurementModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint MeasurementModeVector_size(HandleRef jarg1);

  /// <summary>
  /// MeasurementParameterTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int MeasurementParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint MeasurementParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// MeasurementParameterVector exposes only Add, which appends an element by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void MeasurementParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The state carried by the event is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int MeasurementStateChangedEventProxy_getMeasurementState(HandleRef jarg1);

  /// <summary>
  /// MeasurementTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int MeasurementTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint MeasurementTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// The _get/_set pairs read and write the native point's X and Y as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int PointProxy_X_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void PointProxy_X_set(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int PointProxy_Y_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void PointProxy_Y_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Prism360DegreeTargetLockModeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int Prism360DegreeTargetLockModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint Prism360DegreeTargetLockModeVector_size(HandleRef jarg1);

  /// <summary>
  /// RadioModeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int RadioModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint RadioModeVector_size(HandleRef jarg1);

  /// <summary>
  /// The rectangle's height, width, X and Y are ints, each with a _get/_set pair.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int RectangleProxy_Height_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void RectangleProxy_Height_set(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int RectangleProxy_Width_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void RectangleProxy_Width_set(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int RectangleProxy_X_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void RectangleProxy_X_set(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int RectangleProxy_Y_get(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void RectangleProxy_Y_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SearchModeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int SearchModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint SearchModeVector_size(HandleRef jarg1);

  /// <summary>
  /// This returns the observation carried by the event by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr SearchObservationsEventProxy_getObservation(HandleRef jarg1);

  /// <summary>
  /// SearchParameterTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int SearchParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint SearchParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// SearchParameterVector exposes only Add.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void SearchParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The search progress is returned unsigned.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint SearchProgressEventProxy_getSearchProgress(HandleRef jarg1);

  /// <summary>
  /// The search state carried by the event is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int SearchStateChangedEventProxy_getSearchState(HandleRef jarg1);

  /// <summary>
  /// The focus distance carried by the event is returned as a double.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern double ServoFocusChangedEventProxy_getFocusDistance(HandleRef jarg1);

  /// <summary>
  /// ServoFocusParameterTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int ServoFocusParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint ServoFocusParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// Spherical3DPointVector has the same mutable list API as DisplayElementVector, with elements
  /// passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_Clear(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool Spherical3DPointVector_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes an index and a count and returns a pointer to a list object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr Spherical3DPointVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int Spherical3DPointVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int Spherical3DPointVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool Spherical3DPointVector_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveAt takes one index, and RemoveRange takes an index and a count.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr Spherical3DPointVector_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// These are the whole-list and index-and-count overloads of Reverse.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The capacity is unsigned, like the size.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint Spherical3DPointVector_capacity(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy share a signature; their difference lies on the native side.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr Spherical3DPointVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr Spherical3DPointVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// setitem replaces the element at the index with the one passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void Spherical3DPointVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The point count is unsigned.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint Spherical3DPointVector_size(HandleRef jarg1);

  /// <summary>
  /// StatusLightConfigurationVector supports Add plus getitem and size, and its elements come back
  /// as pointers.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void StatusLightConfigurationVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr StatusLightConfigurationVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint StatusLightConfigurationVector_size(HandleRef jarg1);

  /// <summary>
  /// StatusLightStateVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int StatusLightStateVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint StatusLightStateVector_size(HandleRef jarg1);

  /// <summary>
  /// StatusLightTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int StatusLightTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint StatusLightTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// This returns the container's observations by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TSObservationContainerProxy_getObservations(HandleRef jarg1);

  /// <summary>
  /// TargetAimingParameterTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TargetAimingParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TargetAimingParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// This returns the target carried by the event by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TargetChangedEventProxy_getTarget(HandleRef jarg1);

  /// <summary>
  /// TargetStateVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TargetStateVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TargetStateVector_size(HandleRef jarg1);

  /// <summary>
  /// TargetTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TargetTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TargetTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// This returns the tilt carried by the event by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TiltChangedEventProxy_getTilt(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TiltStateChangedEventProxy_getTiltState(HandleRef jarg1);

  /// <summary>
  /// TiltStateVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TiltStateVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TiltStateVector_size(HandleRef jarg1);

  /// <summary>
  /// TrackLightStateVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TrackLightStateVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TrackLightStateVector_size(HandleRef jarg1);

  /// <summary>
  /// TrackingModeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TrackingModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TrackingModeVector_size(HandleRef jarg1);

  /// <summary>
  /// The event exposes an exception object and an observation container, both by pointer.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TrackingObservationsEventProxy_getException(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TrackingObservationsEventProxy_getObservationContainer(HandleRef jarg1);

  /// <summary>
  /// This is a separate native entry point from getObservationContainer with the same signature.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr TrackingObservationsEventProxy_getObservationContainerNoThrow(HandleRef jarg1);

  /// <summary>
  /// The tracking state carried by the event is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TrackingStateChangedEventProxy_getTrackingState(HandleRef jarg1);

  /// <summary>
  /// TurnToFeatureTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TurnToFeatureTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TurnToFeatureTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// TurnToFeatureVector exposes only Add.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void TurnToFeatureVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TurnToParameterTypeVector is a read-only int list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TurnToParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint TurnToParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// The turn-to state carried by the event is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TurnToStateChangedEventProxy_getTurnToState(HandleRef jarg1);

  /// <summary>
  /// The turning state carried by the event is returned as int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int TurningStateChangedEventProxy_getTurningState(HandleRef jarg1);

  /// <summary>
  /// WorkingModeVector is a read-only int list and is the last getitem/size pair.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern int WorkingModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern uint WorkingModeVector_size(HandleRef jarg1);

  /// <summary>
  /// delete_* entry points free a native object. Wrappers call them only while they own the object
  /// and then clear their handle, as Brimeto360CheckIdModeVector.Dispose does.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_Brimeto360CheckIdModeVector(HandleRef jarg1);

  /// <summary>
  /// This is called by BrimetoMultiTrackCheckIdModeVector.Dispose when that wrapper owns its list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_BrimetoMultiTrackCheckIdModeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ButtonTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a native data-update object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_DataUpdateProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_DisplayElementTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a native display element list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_DisplayElementVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_FocusModeVector(HandleRef jarg1);

  /// <summary>
  /// Observation proxies each have their own delete entry point.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAngleAccuracyObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAngleObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAnglePrecisionObservationProxy(HandleRef jarg1);

  /// <summary>
  /// Calibration proxies each have their own delete entry point.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAutoFocusCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAutolockAutomaticCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAutolockCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IAutolockCalibrationResetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBoolServiceInfo(HandleRef jarg1);

  /// <summary>
  /// Each target proxy type has its own delete entry point.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimeto360PassiveTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimeto360TargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimetoActiveTrack360TargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimetoMultiTrackMachineControlSwitchToTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimetoMultiTrackMachineControlTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimetoMultiTrackPassiveTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IBrimetoMultiTrackTargetProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a native button listener.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IButtonListenerProxy(HandleRef jarg1);

  /// <summary>
  /// Calibration requirement and result objects are freed through their own entry points.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICalibrationRequirementSlopeDistanceProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICalibrationRequirementVerticalAngleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICalibrationResultCollimationErrorProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICalibrationResultGHPLCollimationErrorProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICalibrationResultTrunnionAxisErrorProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICateye360DegreeTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICateyeStickerTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICollimationAndTrunnionAxisErrorCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICollimationErrorCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICollimationErrorProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a native data listener.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDataListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDirectReflexAdvancedTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDirectReflexHighPowerLaserTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDirectReflexTargetProxy(HandleRef jarg1);

  /// <summary>
  /// Display element objects are freed through their own entry points.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDisplayElementBitmapProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDisplayElementProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDisplayElementTextProxy(HandleRef jarg1);

  /// <summary>
  /// These free distance observation objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDistanceAccuracyObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDistanceObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IDistancePrecisionObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IFieldCalibrationAutomaticProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IFieldCalibrationStatusObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IGreenHighPowerLaserCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IGreenHighPowerLaserCollimationErrorProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IGreenHighPowerLaserTargetProxy(HandleRef jarg1);

  /// <summary>
  /// These free the idle-angles and idle-data listeners.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IIdleAnglesChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IIdleDataChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IImitationTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IInstrumentEdmRangeTotalStationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IInstrumentTargetProxy(HandleRef jarg1);

  /// <summary>
  /// These free the joystick turn objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IJoystickTurnPresetDirectionProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IJoystickTurnProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IJoystickTurnVariableDirectionProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserFocusCalibrationProxy(HandleRef jarg1);

  /// <summary>
  /// These free the laser service-info objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserHighPowerRuntimeInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserLowPowerRuntimeInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserNeedsServiceInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILaserPointerAdvancedTargetProxy(HandleRef jarg1);

  /// <summary>
  /// These free the 64-bit and 32-bit service-info objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILongLongServiceInfo(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ILongServiceInfo(HandleRef jarg1);

  /// <summary>
  /// These free the measurement parameter objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterAngleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterDistancePrecisionProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterDistanceProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterEdmTimeoutProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterModeProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterPointListProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementParameterProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a measurement-state listener.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IMeasurementStateChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_INextServiceDateInfoProxy(HandleRef jarg1);

  /// <summary>
  /// This frees an observation list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IObservationVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IOpticalCollimationErrorProxy(HandleRef jarg1);

  /// <summary>
  /// These free the prism target objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrism360DegreeTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismAdvancedTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismFinelockLongRangeTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismFinelockTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismIdTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismLongRangeTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IPrismTargetProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a radio configuration.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IRadioConfigurationTSProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IReflectiveFoilStickerTargetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IRuntimeInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IRuntimeLeftInfoProxy(HandleRef jarg1);

  /// <summary>
  /// These free the search listeners and search parameters.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchObservationsListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterAbsoluteAnglesProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterHorizontalAngleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterLineOfSightProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterModeProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterRelativeAnglesProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterTargetModeProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchParameterViewProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchProgressListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISearchStateChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// These free the service info objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServiceInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServiceRequiredInfoProxy(HandleRef jarg1);

  /// <summary>
  /// These free the servo focus parameters and listeners.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusAdvancedParameterDistanceMetersProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusAdvancedParameterFocusModeProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusAdvancedParameterPositionStepProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusAdvancedParameterProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IServoFocusStateChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// The feature proxies (display, face, joystick, measurement, search and others) each have their
  /// own delete.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiDisplayBetaProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiFaceProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiHorizontalAngleAdjustmentProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiIdleAnglesProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiIdleDataProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiJoystickProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiLaserPlummetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiMeasurePointsProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiMeasurementProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiMultiTargetSearchProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiPpmCorrectionParameterProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiPressureProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiRadioConfigurationTSProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiReticleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiSearchAndMeasureProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiSearchProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiServiceInfoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiServoFocusAdvancedProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiServoFocusProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiServoProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiStatusLightProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTargetAimingProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTargetIdScanningProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTargetsProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTemperatureProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTiltCompensatorProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTiltProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTrackLightProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISsiTrackingProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a status light configuration.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IStatusLightConfigurationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ISystemCalibrationReportProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a total-station observation, such as one returned by clone.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITSObservationProxy(HandleRef jarg1);

  /// <summary>
  /// These free the target aiming parameters.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITargetAimingParameterKnobSpeedProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITargetAimingParameterLostTargetFollowTimeProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITargetAimingParameterProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a target-changed listener.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITargetChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a target object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITargetProxy(HandleRef jarg1);

  /// <summary>
  /// These free the tilt listeners, observations and offsets.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITiltChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITiltCompensatorCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITiltObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITiltOffsetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITiltStateChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a time observation.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITimeObservationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITrackerCollimationErrorProxy(HandleRef jarg1);

  /// <summary>
  /// These free the tracking listeners.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITrackingObservationsListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITrackingStateChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITrunnionAxisErrorCalibrationProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITrunnionAxisErrorProxy(HandleRef jarg1);

  /// <summary>
  /// These free the turn-to features and parameters.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToFeatureDualSpeedProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToFeatureProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToFeatureServoFocusProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToFeatureSpeedProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToParameterAngleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToParameterHorizontalAngleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToParameterProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToParameterVerticalAngleProxy(HandleRef jarg1);

  /// <summary>
  /// These free the turn-to and turning listeners.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurnToStateChangedListenerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ITurningStateChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// Event objects are freed through their own delete entry points.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IdleAnglesChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IdleDataChangedEventProxy(HandleRef jarg1);

  /// <summary>
  /// Each enum list has its own delete, matching its new_* constructor.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_InstrumentFaceVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_IntVectorTS(HandleRef jarg1);

  /// <summary>
  /// This frees an invalid-tracking-observations exception object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_InvalidTrackingObservationsExceptionProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_JoystickTurnTypeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_LevelTiltProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementModeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementParameterTypeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementParameterVector(HandleRef jarg1);

  /// <summary>
  /// This frees a measurement settings object created by new_MeasurementSettingsProxy.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementSettingsProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementStateChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_MeasurementTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a point created by new_PointProxy.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_PointProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_Prism360DegreeTargetLockModeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_RadioModeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a rectangle created by new_RectangleProxy.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_RectangleProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchModeVector(HandleRef jarg1);

  /// <summary>
  /// These free the search event objects.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchObservationsEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchParameterTypeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchParameterVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchProgressEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_SearchStateChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ServoFocusChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ServoFocusParameterTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a servo focus state event.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ServoFocusStateChangedEventProxy(HandleRef jarg1);

  /// <summary>
  /// This frees a spherical point list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_Spherical3DPointVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_StatusLightConfigurationVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_StatusLightStateVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_StatusLightTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a total-station observation container.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TSObservationContainerProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TargetAimingParameterTypeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TargetChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TargetStateVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TargetTypeVector(HandleRef jarg1);

  /// <summary>
  /// These free the tilt events.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TiltChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TiltStateChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TiltStateVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TrackLightStateVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TrackingModeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a tracking observations event.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TrackingObservationsEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TrackingStateChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurnToFeatureTypeVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurnToFeatureVector(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurnToParameterTypeVector(HandleRef jarg1);

  /// <summary>
  /// This frees a turn-to settings object created by new_TurnToSettingsProxy.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurnToSettingsProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurnToStateChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_TurningStateChangedEventProxy(HandleRef jarg1);

  /// <summary>
  /// This is the last delete entry point, for WorkingModeVector.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_WorkingModeVector(HandleRef jarg1);

  /// <summary>
  /// new_* entry points return the address of a native object. The parameterless vector wrappers
  /// pass that address on with ownership set to true.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_Brimeto360CheckIdModeVector();

  /// <summary>
  /// This is called by the public BrimetoMultiTrackCheckIdModeVector constructor.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_BrimetoMultiTrackCheckIdModeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ButtonTypeVector();

  /// <summary>
  /// This builds a data-update object from an existing native object passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_DataUpdateProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_DisplayElementTypeVector();

  /// <summary>
  /// There are three DisplayElementVector constructors: empty, from another list handle, and from
  /// an int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_DisplayElementVector__SWIG_0();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_DisplayElementVector__SWIG_1(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_DisplayElementVector__SWIG_2(int jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_FocusModeVector();

  /// <summary>
  /// Listener constructors take no arguments; callbacks are attached separately through the
  /// matching director_connect.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IButtonListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IDataListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IIdleAnglesChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IIdleDataChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IMeasurementStateChangedListenerProxy();

  /// <summary>
  /// This creates an empty observation list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IObservationVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ISearchObservationsListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ISearchProgressListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ISearchStateChangedListenerProxy();

  /// <summary>
  /// This creates a service info object with no arguments.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IServiceInfoProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IServoFocusChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IServoFocusStateChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITargetChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITiltChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITiltStateChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITrackingObservationsListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITrackingStateChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITurnToStateChangedListenerProxy();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ITurningStateChangedListenerProxy();

  /// <summary>
  /// Event constructors take the event's payload by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IdleAnglesChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IdleDataChangedEventProxy(HandleRef jarg1);

  /// <summary>
  /// This creates an empty face list.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_InstrumentFaceVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_IntVectorTS();

  /// <summary>
  /// Four one-byte flags, a UTF-8 string and an int build a new exception object.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_0([MarshalAs(UnmanagedType.U1)] bool jarg1, [MarshalAs(UnmanagedType.U1)] bool jarg2, [MarshalAs(UnmanagedType.U1)] bool jarg3, [MarshalAs(UnmanagedType.U1)] bool jarg4, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg5, int jarg6);

  /// <summary>
  /// The second overload builds an exception object from an existing one passed by handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_1(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_JoystickTurnTypeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_MeasurementModeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_MeasurementParameterTypeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_MeasurementParameterVector();

  /// <summary>
  /// A measurement settings object is built from an int and a handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_MeasurementSettingsProxy(int jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_MeasurementTypeVector();

  /// <summary>
  /// A point is created either default or from two ints.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_PointProxy__SWIG_0();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_PointProxy__SWIG_1(int jarg1, int jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_Prism360DegreeTargetLockModeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_RadioModeVector();

  /// <summary>
  /// A rectangle is created either default or from four ints.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_RectangleProxy__SWIG_0();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_RectangleProxy__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_SearchModeVector();

  /// <summary>
  /// This builds a search observations event from an observation handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_SearchObservationsEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_SearchParameterTypeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_SearchParameterVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_ServoFocusParameterTypeVector();

  /// <summary>
  /// There are three Spherical3DPointVector constructors: empty, from a list handle, and from an
  /// int.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_Spherical3DPointVector__SWIG_0();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_Spherical3DPointVector__SWIG_1(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_Spherical3DPointVector__SWIG_2(int jarg1);

  /// <summary>
  /// These create the empty status light lists.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_StatusLightConfigurationVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_StatusLightStateVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_StatusLightTypeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TargetAimingParameterTypeVector();

  /// <summary>
  /// This builds a target-changed event from a target handle.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TargetChangedEventProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TargetStateVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TargetTypeVector();

  /// <summary>
  /// Two TiltChangedEventProxy overloads share a managed signature and are told apart only by their
  /// native names.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TiltChangedEventProxy__SWIG_0(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TiltChangedEventProxy__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A tilt-state event is built from an int state.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TiltStateChangedEventProxy(int jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TiltStateVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TrackLightStateVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TrackingModeVector();

  /// <summary>
  /// A tracking observations event is built from two handles, or from one in the _1 overload.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A tracking-state event is built from an int state.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TrackingStateChangedEventProxy(int jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TurnToFeatureTypeVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TurnToFeatureVector();

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TurnToParameterTypeVector();

  /// <summary>
  /// A turn-to settings object is built from two handles.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_TurnToSettingsProxy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This creates an empty working-mode list and is the last constructor here.
  /// </summary>
  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr new_WorkingModeVector();
}

}
