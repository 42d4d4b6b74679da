// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.logger {

/// <summary>
/// Severities rise in value from Trace (0) to Error (4); None stands apart at 99.
/// </summary>
public enum Level : byte {
  Trace = 0,
  Debug = 1,
  Info = 2,
  Warn = 3,
  Error = 4,
  None = 99
}

public class LogItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays alive during each
  /// native call. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public LogItem(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so callers can pass null through to
  /// native code.
  /// </summary>
  public static HandleRef getCPtr(LogItem obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LogItem() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The flag is cleared before the native delete and the handle is zeroed after it, so a later
  /// Dispose or the finalizer finds a zero handle and deletes nothing twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_logger_LogItem(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public string getMessage() { return avdeccPINVOKE.la_avdecc_logger_LogItem_getMessage(swigCPtr); }
}

public class Logger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Follows the same ownership and disposal pattern as LogItem.
  /// </summary>
  public Logger(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Logger obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Logger() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_logger_Logger(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  [Flags]
  public enum ObserverStatusFlags : uint {
    /// <summary>
    /// The only member sets all 32 bits.
    /// </summary>
    ALL = 0xFFFFFFFF
  }
  public class Context : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Context wraps a native pointer in the same way, and its Dispose deletes the native Context
    /// only when owned.
    /// </summary>
    public Context(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
    public static HandleRef getCPtr(Context obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
    ~Context() { Dispose(false); }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_logger_Logger_Context(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  }
  /// <summary>
  /// What the library asks of a log observer: which items it wants, and each item it gets.
  /// </summary>
  public interface Observer {
    /// <summary>
    /// The invoker is the Context passed with the item.
    /// </summary>
    ObserverStatusFlags getObserverStatusFlags(LogItem logItem, Context invoker);
    /// <summary>
    /// Receives the item's level with the item and its invoker.
    /// </summary>
    void onLog(Level level, LogItem logItem, Context invoker);
  }
}

}
