// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity {

/// <summary>
/// Same owning-wrapper rules as the other wrappers here. A wrapper over a borrowed pointer, built
/// with cMemoryOwn false, never deletes it.
/// </summary>
public class AvbInterfaceCounterValidFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AvbInterfaceCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~AvbInterfaceCounterValidFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_AvbInterfaceCounterValidFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it. Without Dispose, freeing
  /// is left to the finalizer, at a time the garbage collector picks.
  /// </summary>
  public AvbInterfaceCounterValidFlags() : this(avdeccPINVOKE.new_la_avdecc_entity_AvbInterfaceCounterValidFlags(), true) { }
}

/// <summary>
/// Has only the pointer constructor, so every instance wraps a pointer handed in by its caller,
/// owned or not as cMemoryOwn says.
/// </summary>
public class BindStreamFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public BindStreamFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~BindStreamFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_BindStreamFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class ClockDomainCounterValidFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClockDomainCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ClockDomainCounterValidFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_ClockDomainCounterValidFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ClockDomainCounterValidFlags() : this(avdeccPINVOKE.new_la_avdecc_entity_ClockDomainCounterValidFlags(), true) { }
}

public class ConnectionFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConnectionFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~ConnectionFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_ConnectionFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public ConnectionFlags() : this(avdeccPINVOKE.new_la_avdecc_entity_ConnectionFlags(), true) { }
}

public class EntityCounterValidFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~EntityCounterValidFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_EntityCounterValidFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public EntityCounterValidFlags() : this(avdeccPINVOKE.new_la_avdecc_entity_EntityCounterValidFlags(), true) { }
}

/// <summary>
/// Keeps its own pointer, while the Entity base receives the one converted by the upcast entry
/// point. Its Dispose clears the swigCMemOwn it shares with Entity before calling base.Dispose, so
/// an owned object is deleted once, through the LocalEntity delete.
/// </summary>
public class LocalEntity : Entity {
  private HandleRef swigCPtr;
  public LocalEntity(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.talvoto_entity_LocalEntity_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocalEntity obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_talvoto_entity_LocalEntity(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
  /// <summary>
  /// The values are fixed numbers, not a sequence. A native status cast to this enum keeps its
  /// number even when no member matches: 2, for example, becomes an unnamed AemCommandStatus rather
  /// than an error.
  /// </summary>
  public enum AemCommandStatus {
    Success = 0,
    NotImplemented = 1,
    LockedByOther = 3,
    EntityMisbehaving = 10,
    NotSupported = 11,
    TimedOut = 997,
    UnknownEntity = 998,
    InternalError = 999
  }
  public enum AaCommandStatus {
    Success = 0,
    NotImplemented = 1,
    UnknownEntity = 998
  }
  /// <summary>
  /// EntityLocked and the member after it take no explicit value, so they follow NotImplemented:
  /// EntityLocked is 2 and AuthenticationWithAdpDuplicateOrMaxOutOfSession is 3.
  /// </summary>
  public enum MvuCommandStatus {
    Success = 0,
    NotImplemented = 1,
    EntityLocked,
    AuthenticationWithAdpDuplicateOrMaxOutOfSession,
    UnknownEntity = 998
  }
  public enum ControlStatus {
    Success = 0,
    NotSupported = 31,
    UnknownEntity = 998
  }
  /// <summary>
  /// A null interfaceIndex is sent as a zero pointer. Otherwise the value is copied into a two-byte
  /// unmanaged buffer and its address is sent. For interfaceIndex 5, a buffer holding 5 is passed
  /// and released in finally, even when the native call throws.
  /// </summary>
  public virtual bool enableEntityAdvertising(uint availableDuration, ushort? interfaceIndex) {
    IntPtr optional_interfaceIndex = IntPtr.Zero;
    try {
      if (interfaceIndex != null) {
        optional_interfaceIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
        Marshal.StructureToPtr((ushort)interfaceIndex, optional_interfaceIndex, false);
      }
      return avdeccPINVOKE.talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_0(swigCPtr, availableDuration, optional_interfaceIndex);
    } finally {
      // The buffer is freed only when it was allocated, and its address is invalid once this
      // method returns.
      if (optional_interfaceIndex != IntPtr.Zero) Marshal.FreeHGlobal(optional_interfaceIndex);
    }
  }
  /// <summary>
  /// Calls its own native overload and allocates nothing.
  /// </summary>
  public virtual bool enableEntityAdvertising(uint availableDuration) { return avdeccPINVOKE.talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_1(swigCPtr, availableDuration); }
  /// <summary>
  /// Marshals the optional index the same way as enableEntityAdvertising: a zero pointer for null,
  /// otherwise a two-byte buffer freed in finally.
  /// </summary>
  public virtual void disableEntityAdvertising(ushort? interfaceIndex) {
    IntPtr optional_interfaceIndex = IntPtr.Zero;
    try {
      if (interfaceIndex != null) {
        optional_interfaceIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
        Marshal.StructureToPtr((ushort)interfaceIndex, optional_interfaceIndex, false);
      }
      avdeccPINVOKE.talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_0(swigCPtr, optional_interfaceIndex);
    } finally {
      if (optional_interfaceIndex != IntPtr.Zero) Marshal.FreeHGlobal(optional_interfaceIndex);
    }
  }
  public virtual void disableEntityAdvertising() { avdeccPINVOKE.talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_1(swigCPtr); }
  public virtual bool discoverRemoteEntities() { return avdeccPINVOKE.talvoto_entity_LocalEntity_discoverRemoteEntities(swigCPtr); }
  public virtual bool discoverRemoteEntity(UniqueIdentifier entityID) {
    bool ret = avdeccPINVOKE.talvoto_entity_LocalEntity_discoverRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    // The native wrapper can leave an exception pending instead of throwing across the boundary.
    // It is rethrown here, after the call, so ret is returned only when nothing is pending.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool forgetRemoteEntity(UniqueIdentifier entityID) {
    // Same pending-exception check as discoverRemoteEntity, made right after the native call.
    bool ret = avdeccPINVOKE.talvoto_entity_LocalEntity_forgetRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual void setAutomaticDiscoveryDelay(std.chrono.milliseconds delay) {
    // The delay crosses as the pointer held by its std.chrono.milliseconds wrapper, and a pending
    // native exception is rethrown just after.
    avdeccPINVOKE.talvoto_entity_LocalEntity_setAutomaticDiscoveryDelay(swigCPtr, std.chrono.milliseconds.getCPtr(delay));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class StreamFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Like the other getCPtr methods, maps a null wrapper to a zero handle for native calls.
  /// </summary>
  public static HandleRef getCPtr(StreamFlags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~StreamFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_StreamFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamOutputCounterValidFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public StreamOutputCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  ~StreamOutputCounterValidFlags() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccPINVOKE.delete_la_avdecc_entity_StreamOutputCounterValidFlags(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// Creates and owns a new native object, the same as the other parameterless flag constructors
  /// here.
  /// </summary>
  public StreamOutputCounterValidFlags() : this(avdeccPINVOKE.new_la_avdecc_entity_StreamOutputCounterValidFlags(), true) { }
}

/// <summary>
/// The underlying type fixes each enum's width: ushort, two bytes, for the talker and listener
/// capabilities, uint, four bytes, for the controller capability, and byte for AvbInfoFlag.
/// </summary>
public enum TalkerCapability : ushort {
  Implemented = 1
}

public enum ListenerCapability : ushort {
  Implemented = 1
}

public enum ControllerCapability : uint {
  Implemented = 1
}

public enum MilanInfoFeaturesFlag : uint {
}

/// <summary>
/// Bit flags: members combine with bitwise OR and are tested with AND, so MediaLocked | FramesRx is
/// 1 | 2048 = 2049. With no Flags attribute, ToString of such a combination prints the number
/// rather than member names.
/// </summary>
public enum StreamInputCounterValidFlag : uint {
  MediaLocked = 1,
  MediaUnlocked = 2,
  StreamInterrupted = 4,
  SeqNumMismatch = 8,
  MediaReset = 16,
  TimestampUncertain = 32,
  UnsupportedFormat = 256,
  LateTimestamp = 512,
  EarlyTimestamp = 1024,
  FramesRx = 2048
}

public enum AvbInfoFlag : byte {
}

}
