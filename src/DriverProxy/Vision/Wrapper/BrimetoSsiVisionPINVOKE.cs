/*
 * Native entry points of the vision module, and the path that turns native errors into .NET
 * exceptions. On first use, a static helper registers five callbacks with the native library. A
 * failing native call invokes one of them to store an exception for the current thread, and the
 * calling proxy checks Pending and throws Retrieve after the call returns.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>Entry points of the native vision module, and the pending exceptions that native code raises.</summary>
internal class BrimetoSsiVisionPINVOKE {

  /// <summary>
  /// The callback delegates sit in static fields, which stay reachable, so native code can still
  /// call them after registration.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
    public delegate void ExceptionArgumentDelegate([MarshalAs(UnmanagedType.LPUTF8Str)] string message, [MarshalAs(UnmanagedType.LPUTF8Str)] string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiVision(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      // Any exception still pending is taken out first and nested as the inner exception. This way
      // Set does not hit its already-pending error, and no earlier failure is lost.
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
      Exception e = SWIGPendingException.Retrieve();
      // ArgumentOutOfRangeException is built from paramName and message only, so an earlier
      // exception survives only as text: message "bad value" with earlier message "x" becomes "bad
      // value Inner Exception: x".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiVision(applicationDelegate, invalidOperationDelegate, nullReferenceDelegate,
                                                      argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>The exception a native call raised on this thread, thrown by the proxy once the call returns.</summary>
  public class SWIGPendingException {
    /// <summary>
    /// The slot is per thread, so an error raised during one thread's native call is thrown only on
    /// that thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across threads and changed only under exceptionsLock. Pending uses it as a quick zero
    /// check before reading this thread's slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static readonly object exceptionsLock = new object();

    public static bool Pending {
      get {
        return numExceptionsPending > 0 && pendingException != null;
      }
    }

    public static void Set(Exception e) {
      // Two Set calls on one thread with no Retrieve between them mean an exception was never
      // rethrown. This is reported by throwing rather than by overwriting the first exception.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and thus not rethrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending. Otherwise it clears the slot and lowers the counter,
    /// so each exception is handed out once.
    /// </summary>
    public static Exception Retrieve() {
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
  /// An explicit static constructor makes the runtime run the static field initializers, and so
  /// create swigExceptionHelper and register the callbacks, before any member of this class is
  /// first used.
  /// </summary>
  static BrimetoSsiVisionPINVOKE() {
  }

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICameraCalibrationAutomaticProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICameraCalibrationAutomaticProxy_getCameraCalibrationAutomatic(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern void delete_ICameraCalibrationResetProxy(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICameraCalibrationResetProxy_getCameraCalibrationReset(HandleRef jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICameraCalibrationAutomaticProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport(BrimetoSsiCommonPINVOKE.DllName)]
  public static extern IntPtr ICameraCalibrationResetProxy_SWIGUpcast(IntPtr jarg1);
}

}
