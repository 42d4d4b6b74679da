// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc {

/// <summary>
/// Follows the same ownership rule as the other wrappers: the native buffer is deleted on Dispose
/// or finalization only while swigCMemOwn is true.
/// </summary>
public class MemoryBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MemoryBuffer(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~MemoryBuffer() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_MemoryBuffer(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates a new native buffer and takes ownership of it.
  /// </summary>
  public MemoryBuffer() : this(avdeccPINVOKE.new_la_avdecc_MemoryBuffer(), true) { }
}

public class UniqueIdentifier : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UniqueIdentifier(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UniqueIdentifier obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UniqueIdentifier() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_UniqueIdentifier(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Builds a native identifier from the raw 64-bit value, owned by this wrapper.
  /// </summary>
  public UniqueIdentifier(ulong value) : this(avdeccPINVOKE.new_la_avdecc_UniqueIdentifier__SWIG_1(value), true) { }
  /// <summary>
  /// Copies through native code. getCPtr turns a null other into a zero pointer, and any exception
  /// the native copy leaves pending is thrown after the wrapper is built.
  /// </summary>
  public UniqueIdentifier(UniqueIdentifier other) : this(avdeccPINVOKE.new_la_avdecc_UniqueIdentifier__SWIG_2(UniqueIdentifier.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each call returns a new owned wrapper, so each result is freed on its own.
  /// </summary>
  public static UniqueIdentifier getNullUniqueIdentifier() { return new UniqueIdentifier(avdeccPINVOKE.la_avdecc_UniqueIdentifier_getNullUniqueIdentifier(), true); }
  public ulong getValue() { return avdeccPINVOKE.la_avdecc_UniqueIdentifier_getValue(swigCPtr); }
  /// <summary>
  /// Validity is decided by native code, not by inspecting getValue here.
  /// </summary>
  public bool isValid() { return avdeccPINVOKE.la_avdecc_UniqueIdentifier_isValid(swigCPtr); }
}

}
