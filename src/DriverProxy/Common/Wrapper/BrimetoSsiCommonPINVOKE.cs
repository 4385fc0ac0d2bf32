/*
 * Declares the entry points of the common native library and carries exceptions raised in native
 * code back to .NET. Wrapper classes call an entry point, then check SWIGPendingException.Pending
 * and throw what Retrieve returns. Native code reports an error through one of five callbacks that
 * SWIGExceptionHelper registers when this class is first used. Each callback builds a .NET
 * exception and stores it with Set for the current thread. Handles of native objects pass as
 * HandleRef, and strings cross as UTF-8 in both directions.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>Entry points of the common native module, and the pending exceptions that native code raises.</summary>
internal class BrimetoSsiCommonPINVOKE {
  /// <summary>The native library that every P/Invoke class of the project loads.</summary>
  internal const string DllName = "BrimetoSsiNative";

  protected class SWIGExceptionHelper {
    /// <summary>
    /// Both delegate shapes take UTF-8 strings from native code; the second also carries the name
    /// of the failing parameter.
    /// </summary>
    public delegate void ExceptionDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
    public delegate void ExceptionArgumentDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message, [MarshalAs(UnmanagedType.LPUTF8Str)] string paramName);

    /// <summary>
    /// Static fields keep these delegates reachable for as long as native code may call them
    /// through the registered function pointers.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Registers the five callbacks with the native library in this order: application, invalid
    /// operation, null reference, argument and argument range errors.
    /// </summary>
    [DllImport(DllName)]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter first takes any exception already pending on this thread with Retrieve and nests
    /// it as the inner exception. This also empties the slot, so Set does not find an earlier one.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new Exception(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      // The ArgumentOutOfRangeException constructor used here takes no inner exception, so an
      // earlier pending exception survives only as text. For example, message "Bad index" with a
      // pending "No handle" becomes "Bad index Inner Exception: No handle".
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, before the helper is first used; the field swigExceptionHelper below triggers it
    /// when this class is initialised.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(applicationDelegate, invalidOperationDelegate, nullReferenceDelegate,
                                                      argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating the instance forces the helper's static constructor, so the callbacks are registered
  /// before the first entry point of this class runs.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>The exception a native call raised on this thread, thrown by the proxy once the call returns.</summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an exception raised during one thread's native call is
    /// thrown on that thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// The counter is shared by all threads and changed under exceptionsLock, while the slot it
    /// counts is per thread.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static readonly object exceptionsLock = new object();

    public static bool Pending {
      get {
        // True only when some exception is counted and this thread's slot holds one; a count from
        // another thread alone leaves this thread with nothing to throw.
        return numExceptionsPending > 0 && pendingException != null;
      }
    }

    public static void Set(Exception e) {
      // At most one exception may wait per thread. A second Set before Retrieve throws
      // ApplicationException, which names the earlier exception and nests the new one.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and thus not rethrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      // Returns null when nothing is pending for this thread; otherwise empties the slot and
      // lowers the count, so each stored exception is handed out once.
      Exception e = null;
      if (numExceptionsPending > 0 && pendingException != null) {
        e = pendingException;
        pendingException = null;
        lock(exceptionsLock) {
          numExceptionsPending--;
        }
      }
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor makes the static field initialisers run exactly on first use of
  /// this class, which registers the callbacks before any entry point is called.
  /// </summary>
  static BrimetoSsiCommonPINVOKE() {
  }

  /// <summary>
  /// Creates a native driver object from a library name passed as UTF-8 and returns its raw pointer
  /// for a wrapper to hold.
  /// </summary>
  [DllImport(DllName)]
  public static extern IntPtr new_IDriverProxy([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName)]
  public static extern void delete_IDriverProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr IDriverProxy_createSensor(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ISensorProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void ISensorProxy_connect(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void ISensorProxy_disconnect(HandleRef jarg1);

  /// <summary>
  /// The native bool is one byte wide, hence U1 on the return value.
  /// </summary>
  [DllImport(DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISensorProxy_isConnected(HandleRef jarg1);

  [DllImport(DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISensorProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern IntPtr ISensorProxy_getInterface(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_ISsiInterfaceProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr new_SphericalAnglesProxy(double jarg1, double jarg2);

  [DllImport(DllName)]
  public static extern void delete_SphericalAnglesProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern double SphericalAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern double SphericalAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr new_Spherical3DPointProxy(double jarg1, double jarg2, double jarg3);

  [DllImport(DllName)]
  public static extern void delete_Spherical3DPointProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern double Spherical3DPointProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern double Spherical3DPointProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern double Spherical3DPointProxy_getSlopeDistance(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationContainerProxy(HandleRef jarg1);

  /// <summary>
  /// Type getters return an enum's integer value, which the wrappers cast back to their proxy
  /// enums.
  /// </summary>
  [DllImport(DllName)]
  public static extern int ICalibrationContainerProxy_getType(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationContainerProxy_getSteps(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationContainerProxy_createParameter(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationContainerProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void ICalibrationContainerProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName)]
  public static extern void ICalibrationContainerProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName)]
  public static extern void ICalibrationContainerProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationStepProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int ICalibrationStepProxy_getType(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationStepProxy_getResults(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationRequirementProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int ICalibrationRequirementProxy_getType(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationResultProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int ICalibrationResultProxy_getCalibrationResultType(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationParameterProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationParameterReportFilePathProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationParameterReportFilePathProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationParameterReportFilePathProxy_getCalibrationParameterReportFilePath(HandleRef jarg1);

  /// <summary>
  /// The returned native string is read as UTF-8.
  /// </summary>
  [DllImport(DllName)]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string ICalibrationParameterReportFilePathProxy_getFilePath(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void ICalibrationParameterReportFilePathProxy_setFilePath(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName)]
  public static extern IntPtr new_ICalibrationStepChangedListenerProxy();

  [DllImport(DllName)]
  public static extern void delete_ICalibrationStepChangedListenerProxy(HandleRef jarg1);

  /// <summary>
  /// Passes the listener's delegate to native code, which calls back through it when the native
  /// listener is invoked.
  /// </summary>
  [DllImport(DllName)]
  public static extern void ICalibrationStepChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 jarg2);

  [DllImport(DllName)]
  public static extern void ICalibrationStepChangedListenerProxy_calibrationStepChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName)]
  public static extern IntPtr new_ICalibrationParameterVector();

  [DllImport(DllName)]
  public static extern void delete_ICalibrationParameterVector(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void ICalibrationParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationStepVector(HandleRef jarg1);

  /// <summary>
  /// Vectors report their length as unsigned and take an int index in getitem; wrappers cast the
  /// length to int for Count.
  /// </summary>
  [DllImport(DllName)]
  public static extern uint ICalibrationStepVector_size(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationStepVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_ICalibrationResultVector(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern uint ICalibrationResultVector_size(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ICalibrationResultVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_CalibrationParameterTypeVector(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern uint CalibrationParameterTypeVector_size(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int CalibrationParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_CalibrationRequirementTypeVector(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern uint CalibrationRequirementTypeVector_size(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int CalibrationRequirementTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_CalibrationTypeVector(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern uint CalibrationTypeVector_size(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern int CalibrationTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_ISsiCalibrationProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCalibrationProxy_getSsiCalibration(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCalibrationProxy_listSupportedCalibrationTypes(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCalibrationProxy_getCalibration(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_IInstrumentErrorProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ISsiCorrectionValuesProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCorrectionValuesProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCorrectionValuesProxy_getSsiCorrectionValues(HandleRef jarg1);

  [DllImport(DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiCorrectionValuesProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern IntPtr ISsiCorrectionValuesProxy_getError(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_ISsiSubscriptionsProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiSubscriptionsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiSubscriptionsProxy_getSsiSubscriptions(HandleRef jarg1);

  [DllImport(DllName)]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool ISsiSubscriptionsProxy_isSubscriptionActive(HandleRef jarg1, int jarg2);

  [DllImport(DllName)]
  public static extern void delete_IInstrumentEdmRangeProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_ISsiInstrumentEdmRangeProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiInstrumentEdmRangeProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern IntPtr ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_SsiExceptionProxy(HandleRef jarg1);

  [DllImport(DllName)]
  public static extern void delete_IStreamingStateChangedListenerProxy(HandleRef jarg1);
}

}
