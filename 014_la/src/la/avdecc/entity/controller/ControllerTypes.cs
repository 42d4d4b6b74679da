// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.controller {

/// <summary>
/// Wraps a native controller delegate through the pointer held in swigCPtr. Whether Dispose or the
/// finalizer deletes that native object depends only on swigCMemOwn, which is set at construction.
/// </summary>
public class Delegate : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that received the handle is still
  /// running, so the finalizer cannot free the object in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Delegate(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the managed side throwing.
  /// </summary>
  public static HandleRef getCPtr(Delegate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Delegate() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Runs under a lock on this wrapper and does the same steps whether it is called from Dispose or
  /// from the finalizer. The ownership flag is cleared before the native delete, and the handle is
  /// zeroed afterwards. A second Dispose, or the finalizer after Dispose, therefore finds a zero
  /// handle and does nothing. A wrapper built with cMemoryOwn false only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_controller_Delegate(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public partial class DefaultedDelegate : Delegate {
  /// <summary>
  /// Passes the pointer and the ownership flag straight to Delegate, so disposal deletes through
  /// the Delegate delete function.
  /// </summary>
  public DefaultedDelegate(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The managed handler goes through swigRelease before the native constructor receives it. This
  /// wrapper is then marked as the owner of the native object that comes back.
  /// </summary>
  public Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor handler) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.swigRelease(handler)), true) {
    // Any exception the native constructor left pending is thrown here, after the wrapper already
    // holds the returned pointer.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

public partial class Interface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Follows the Delegate ownership rule: with cMemoryOwn true, Dispose deletes the native
  /// Interface; with false, it only forgets the pointer.
  /// </summary>
  public Interface(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Interface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Interface() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_controller_Interface(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

}
