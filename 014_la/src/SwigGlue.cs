// SWIG glue shared by the five *PINVOKE classes: the callbacks through which native code raises
// exceptions and returns strings, and the pending exception a wrapper checks after each call.
// Each *PINVOKE class registers these callbacks with its own module when it is first used.
using System;

static class SwigCallbacks {
  public delegate void ExceptionDelegate(string message);
  public delegate void ExceptionArgumentDelegate(string message, string paramName);
  public delegate string SWIGStringDelegate(string message);

  public static readonly ExceptionDelegate Application = message => SwigPendingException.Set(new ApplicationException(message, SwigPendingException.Retrieve()));
  public static readonly ExceptionDelegate InvalidOperation = message => SwigPendingException.Set(new InvalidOperationException(message, SwigPendingException.Retrieve()));
  public static readonly ExceptionDelegate OutOfMemory = message => SwigPendingException.Set(new OutOfMemoryException(message, SwigPendingException.Retrieve()));
  public static readonly ExceptionArgumentDelegate Argument = (message, paramName) => SwigPendingException.Set(new ArgumentException(message, paramName, SwigPendingException.Retrieve()));
  public static readonly ExceptionArgumentDelegate ArgumentNull = (message, paramName) => SwigPendingException.Set(new ArgumentNullException(paramName, WithInner(message)));
  public static readonly ExceptionArgumentDelegate ArgumentOutOfRange = (message, paramName) => SwigPendingException.Set(new ArgumentOutOfRangeException(paramName, WithInner(message)));

  /// <summary>
  /// Strings returned by native code are built through this callback, so the marshaller frees the
  /// native copy.
  /// </summary>
  public static readonly SWIGStringDelegate String = cString => cString;

  static string WithInner(string message) {
    Exception e = SwigPendingException.Retrieve();
    return e != null ? message + " Inner Exception: " + e.Message : message;
  }
}

/// <summary>
/// A native call that fails records its exception here through the callbacks above; the wrapper
/// checks Pending right after the call and throws what Retrieve hands back.
/// </summary>
public class SwigPendingException {
  [ThreadStatic]
  private static Exception pendingException = null;
  private static int numExceptionsPending = 0;
  private static object exceptionsLock = new object();

  public static bool Pending {
    get { return numExceptionsPending > 0 && pendingException != null; }
  }

  public static void Set(Exception e) {
    if (pendingException != null)
      throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
    pendingException = e;
    lock(exceptionsLock) {
      numExceptionsPending++;
    }
  }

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
