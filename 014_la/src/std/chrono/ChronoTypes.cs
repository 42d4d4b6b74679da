// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace std.chrono {

/// <summary>
/// Disposable wrapper of a native duration; only an owning instance deletes through avdeccPINVOKE.
/// </summary>
public class milliseconds : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public milliseconds(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null duration becomes a zero handle for the native call.
  /// </summary>
  public static HandleRef getCPtr(milliseconds obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~milliseconds() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_std_chrono_milliseconds(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Same handle and ownership rules as milliseconds.
/// </summary>
public class nanoseconds : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public nanoseconds(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(nanoseconds obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~nanoseconds() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Frees the native duration only if this wrapper owns it.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_std_chrono_nanoseconds(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Builds a native duration from a tick count and takes ownership of it, so Dispose or the
  /// finalizer frees it. For example, a count of 1000000 is one millisecond.
  /// </summary>
  public nanoseconds(long count) : this(avdeccPINVOKE.new_std_chrono_nanoseconds(count), true) { }
}

}
