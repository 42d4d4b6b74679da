// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.protocol {

/// <summary>
/// Wraps a native pointer and deletes the native object only if this wrapper was created as its
/// owner.
/// </summary>
public class AaModeTypedDefine : IDisposable {
  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native
  /// call uses it. Dispose resets it to a zero handle, so later calls find nothing to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before the delete
  /// call, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  public AaModeTypedDefine(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// the call throwing here.
  /// </summary>
  public static HandleRef getCPtr(AaModeTypedDefine obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The finalizer takes the same release path as an explicit Dispose, because Dispose(bool) never
  /// reads its flag.
  /// </summary>
  ~AaModeTypedDefine() { Dispose(false); }
  /// <summary>
  /// After an explicit release the finalizer has nothing left to do, so the runtime is told to skip
  /// it.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from racing. The zero-handle check makes
  /// a second call a no-op. A non-owning wrapper only drops its handle and leaves the native object
  /// alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AaModeTypedDefine(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public partial class AcmpStatus : AcmpStatusTypedDefine {
  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the pointer as given in its own
  /// swigCPtr, because the base field is private. Ownership goes only to the base's protected
  /// swigCMemOwn, which this class then shares.
  /// </summary>
  public AcmpStatus(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatus_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AcmpStatus obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The derived delete runs first and clears the shared swigCMemOwn. base.Dispose then sees no
  /// ownership and only zeroes its own handle, so the native object is freed once. base.Dispose
  /// runs even when this handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AcmpStatus(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

/// <summary>
/// Holds the base pointer that AcmpStatus passes up; getValue reads through it.
/// </summary>
public class AcmpStatusTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AcmpStatusTypedDefine(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AcmpStatusTypedDefine obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AcmpStatusTypedDefine() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AcmpStatusTypedDefine(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Returns the status as the byte that the native getter reports for this object.
  /// </summary>
  public byte getValue() { return avdeccEntityModelPINVOKE.la_avdecc_protocol_AcmpStatusTypedDefine_getValue(swigCPtr); }
}

public partial class AdpMessageType : AdpMessageTypedDefine {
  /// <summary>
  /// Follows the same pattern as AcmpStatus: the base gets the upcast pointer and the ownership
  /// flag.
  /// </summary>
  public AdpMessageType(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.la_avdecc_protocol_AdpMessageType_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// This is a partial method declaration: calls to it compile away unless some part of the class
  /// gives it a body.
  /// </summary>
  static partial void InitializeStepTable();
}

/// <summary>
/// Base wrapper that receives AdpMessageType's upcast pointer. Its Dispose frees through the
/// base-type delete.
/// </summary>
public class AdpMessageTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AdpMessageTypedDefine(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AdpMessageTypedDefine obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AdpMessageTypedDefine() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AdpMessageTypedDefine(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public partial class AemCommandType : AemCommandTypedDefine {
  /// <summary>
  /// Same pattern as AdpMessageType, using the AemCommandType upcast.
  /// </summary>
  public AemCommandType(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.la_avdecc_protocol_AemCommandType_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  static partial void InitializeStepTable();
}

/// <summary>
/// Base wrapper for AemCommandType's upcast pointer, with its own delete entry point.
/// </summary>
public class AemCommandTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AemCommandTypedDefine(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AemCommandTypedDefine obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AemCommandTypedDefine() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AemCommandTypedDefine(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// A standalone wrapper with no derived type here. It is released through its own delete.
/// </summary>
public class AecpStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AecpStatus(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(AecpStatus obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AecpStatus() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_AecpStatus(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Wraps the native protocol interface; ownership and release follow the same handle rules as the
/// other wrappers.
/// </summary>
public class ProtocolInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ProtocolInterface(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ProtocolInterface obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ProtocolInterface() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccEntityModelPINVOKE.delete_la_avdecc_protocol_ProtocolInterface(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The values are explicit, so a cast to or from the native integer keeps them: PCap stays 1 and
  /// Virtual stays 8.
  /// </summary>
  public enum Type {
    PCap = 1,
    Virtual = 8
  }
}

}
