// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

public partial class ControlledEntity : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef tied to this wrapper, so the wrapper stays reachable while
  /// any P/Invoke call that receives it is running; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when disposing this wrapper must delete the native object; each ControlledEntity
  /// that the methods here create passes false, so disposing it drops the pointer and leaves the
  /// object to its native owner.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Takes the raw pointer as is, with no zero check; a zero pointer gives a wrapper whose calls
  /// pass a null native pointer.
  /// </summary>
  public ControlledEntity(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// managed call failing on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(ControlledEntity obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Finalizer path: runs Dispose(false) only when Dispose() was never called, because Dispose()
  /// suppresses finalization.
  /// </summary>
  ~ControlledEntity() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Under lock(this), swigCMemOwn is cleared before the native delete and the handle is zeroed
  /// afterwards, so a second Dispose or a later finalizer finds a zero handle and does nothing; the
  /// disposing flag does not change these steps. Example: a wrapper returned by
  /// ControlledEntityGuard.get() has swigCMemOwn false, so Dispose only zeroes its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ControlledEntity(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The numbers 0, 1 and 2 are fixed; code that casts an integer to this enum depends on them, so
  /// reordering the members changes what each number means.
  /// </summary>
  public enum InterfaceLinkStatus {
    Unknown = 0,
    Down = 1,
    Up = 2
  }
  /// <summary>
  /// Nested wrapper with the same ownership and disposal rules as its outer class, deleted through
  /// its own native entry.
  /// </summary>
  public class Diagnostics : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public Diagnostics(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
    public static HandleRef getCPtr(Diagnostics obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
    ~Diagnostics() { Dispose(false); }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ControlledEntity_Diagnostics(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
    /// <summary>
    /// Each read makes a fresh non-owning wrapper, or returns null when the native getter gives a
    /// zero pointer; nothing is cached, so two reads give two distinct wrapper objects.
    /// </summary>
    public RedundantStreamIndexSet streamInputOverLatency {
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_Diagnostics_streamInputOverLatency_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
      }
    }
  }
  /// <summary>
  /// The returned views belong to the entity: use them only while its guard is held.
  /// </summary>
  public la.avdecc.entity.Entity getEntity() {
    // Always returns a wrapper, never null: the pointer is wrapped without a zero check and as
    // non-owning, so disposing the result leaves the native entity in place.
    la.avdecc.entity.Entity ret = new la.avdecc.entity.Entity(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntity(swigCPtr), false);
    return ret;
  }
  public ushort getCurrentConfigurationIndex() {
    ushort ret = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getCurrentConfigurationIndex(swigCPtr);
    // The native side records a failure rather than throwing across the call boundary; this check
    // turns it into a managed exception before the value is returned, so a caller never receives
    // the ushort of a failed call.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.controller.model.ConfigurationNode getCurrentConfigurationNode() {
    // The wrapper is built before the pending-exception check; when that check throws, the
    // non-owning wrapper is dropped and nothing native is deleted.
    la.avdecc.controller.model.ConfigurationNode ret = new la.avdecc.controller.model.ConfigurationNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getCurrentConfigurationNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.controller.model.EntityNode getEntityNode() {
    la.avdecc.controller.model.EntityNode ret = new la.avdecc.controller.model.EntityNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// These flag, name and counter getters return the native result directly and, unlike the node
  /// and stream getters, do not check for a pending native exception.
  /// </summary>
  public bool isAemEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAemEnabled(swigCPtr); }
  public bool isGetMilanInfoEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isGetMilanInfoEnabled(swigCPtr); }
  public bool isAcquireEntityEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAcquireEntityEnabled(swigCPtr); }
  public bool isMvuEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isMvuEnabled(swigCPtr); }
  public bool isAecpCommandsResultRetriedEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAecpCommandsResultRetriedEnabled(swigCPtr); }
  public bool isAecpSendExpectedUnsolicitedResponseBitEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAecpSendExpectedUnsolicitedResponseBitEnabled(swigCPtr); }
  public bool isAecpResponseExpectedUnsolicitedResponseBitEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAecpResponseExpectedUnsolicitedResponseBitEnabled(swigCPtr); }
  public bool isAecpResponseUnsolicitedResponseBitEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAecpResponseUnsolicitedResponseBitEnabled(swigCPtr); }
  public bool isAecpResponsesEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isAecpResponsesEnabled(swigCPtr); }
  public bool isConfigurationTreeEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isConfigurationTreeEnabled(swigCPtr); }
  public bool isControlLinkDown() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isControlLinkDown(swigCPtr); }
  public bool isControlLinkUp() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isControlLinkUp(swigCPtr); }
  public bool isNoClockStream() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isNoClockStream(swigCPtr); }
  public bool isRegisterUnsolicitedNotificationsEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isRegisterUnsolicitedNotificationsEnabled(swigCPtr); }
  public bool isStaticModelFullyEnabled() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isStaticModelFullyEnabled(swigCPtr); }
  public bool isRedundant() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isRedundant(swigCPtr); }
  public bool isVirtual() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isVirtual(swigCPtr); }
  public string getEntityName() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityName(swigCPtr); }
  public string getEntityModelName() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityModelName(swigCPtr); }
  public ulong getEntityModelId() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityModelId(swigCPtr); }
  public ulong getAecpRetryCounter() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getAecpRetryCounter(swigCPtr); }
  public ulong getAecpTimeoutCounter() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getAecpTimeoutCounter(swigCPtr); }
  /// <summary>
  /// Null when the native getter returns a zero pointer; otherwise a non-owning view, so disposing
  /// it frees nothing. The pointer getters down to getLocalizedString follow the same rule.
  /// </summary>
  public UniqueIdentifier getAssociationID() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getAssociationID(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
  }
  public EntityCapabilities getEntityCapabilities() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityCapabilities(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new EntityCapabilities(cPtr, false);
  }
  public la.avdecc.entity.model.MilanVersion getMilanCompatibilityVersion() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getMilanCompatibilityVersion(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.MilanVersion(cPtr, false);
  }
  public la.avdecc.entity.model.MilanVersion getMaximumMilanCompatibilityVersion() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getMaximumMilanCompatibilityVersion(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.MilanVersion(cPtr, false);
  }
  /// <summary>
  /// Returns the nested Diagnostics wrapper as non-owning; its streamInputOverLatency reads go
  /// through this same native pointer, so each read reflects what native memory holds at that
  /// moment.
  /// </summary>
  public Diagnostics getDiagnostics() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getDiagnostics(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Diagnostics(cPtr, false);
  }
  /// <summary>
  /// Both indexes go to native code unchecked; the pending-exception check comes before the zero
  /// test, so a recorded failure throws rather than returning null.
  /// </summary>
  public la.avdecc.controller.model.AudioClusterNode getAudioClusterNode(ushort configurationIndex, ushort audioClusterIndex) {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getAudioClusterNode(swigCPtr, configurationIndex, audioClusterIndex);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new la.avdecc.controller.model.AudioClusterNode(cPtr, false);
  }
  public la.avdecc.entity.model.MilanInfo getMilanInfo() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getMilanInfo(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.MilanInfo(cPtr, false);
  }
  public UniqueIdentifier getLockingControllerID() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getLockingControllerID(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
  }
  /// <summary>
  /// A plain ulong, unlike getLockingControllerID just above, which returns a UniqueIdentifier
  /// wrapper or null.
  /// </summary>
  public ulong getLockingEntityID() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getLockingEntityID(swigCPtr); }
  public bool isSubscribedToUnsolicitedNotifications() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications(swigCPtr); }
  /// <summary>
  /// The index range is enforced only on the native side; a rejected index shows up as the
  /// exception thrown by the pending check, and the returned StreamInfo is never null.
  /// </summary>
  public la.avdecc.entity.model.StreamInfo getStreamInputInfo(ushort streamIndex) {
    la.avdecc.entity.model.StreamInfo ret = new la.avdecc.entity.model.StreamInfo(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamInputInfo(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.entity.model.StreamInfo getStreamOutputInfo(ushort streamIndex) {
    la.avdecc.entity.model.StreamInfo ret = new la.avdecc.entity.model.StreamInfo(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamOutputInfo(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Counters of one input stream, in the same pattern as getStreamInputInfo: a non-owning wrapper,
  /// with any native failure rethrown after the call.
  /// </summary>
  public StreamInputCounters getStreamInputCounters(ushort streamIndex) {
    StreamInputCounters ret = new StreamInputCounters(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamInputCounters(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.entity.model.StreamOutputCounters getStreamOutputCounters(ushort streamIndex) {
    la.avdecc.entity.model.StreamOutputCounters ret = new la.avdecc.entity.model.StreamOutputCounters(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamOutputCounters(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The reference is passed through its getCPtr, so a null stringReference becomes a zero pointer;
  /// a zero result gives null and no exception check is made.
  /// </summary>
  public la.avdecc.entity.model.AvdeccFixedString getLocalizedString(ushort configurationIndex, la.avdecc.entity.model.LocalizedStringReference stringReference) {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getLocalizedString(swigCPtr, configurationIndex, la.avdecc.entity.model.LocalizedStringReference.getCPtr(stringReference));
    return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AvdeccFixedString(cPtr, false);
  }
}

/// <summary>
/// What the library throws when a query on a controlled entity fails.
/// </summary>
public class ControlledEntityException : ApplicationException {
}

/// <summary>
/// Wrapper over a native guard object, with the same ownership and disposal pattern as
/// ControlledEntity; disposing it deletes the native guard only when swigCMemOwn was true at
/// construction.
/// </summary>
public class ControlledEntityGuard : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlledEntityGuard(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlledEntityGuard obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlledEntityGuard() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ControlledEntityGuard(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The guarded entity, or null when the controller does not know it.
  /// </summary>
  public ControlledEntity get() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_get(swigCPtr);
    // Builds a new non-owning ControlledEntity wrapper on each call; disposing it leaves the
    // native entity untouched.
    return (cPtr == IntPtr.Zero) ? null : new ControlledEntity(cPtr, false);
  }
  /// <summary>
  /// The guarded entity's members, forwarded as the guard's operator-> does: they throw when the
  /// guard is empty.
  /// </summary>
  public la.avdecc.entity.Entity getEntity() {
    // Unlike ControlledEntity.getEntity, this path checks for a pending exception, which is how
    // the failure of an empty guard reaches the caller.
    la.avdecc.entity.Entity ret = new la.avdecc.entity.Entity(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getEntity(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public ushort getCurrentConfigurationIndex() {
    ushort ret = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getCurrentConfigurationIndex(swigCPtr);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Sink connection state of one input stream; the wrapper is built before the exception check and
  /// is never null.
  /// </summary>
  public la.avdecc.entity.model.StreamInputConnectionInfo getSinkConnectionInformation(ushort streamIndex) {
    la.avdecc.entity.model.StreamInputConnectionInfo ret = new la.avdecc.entity.model.StreamInputConnectionInfo(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getSinkConnectionInformation(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The set of connections of one output stream, wrapped as non-owning and never null.
  /// </summary>
  public StreamIdentificationSet getStreamOutputConnections(ushort streamIndex) {
    StreamIdentificationSet ret = new StreamIdentificationSet(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getStreamOutputConnections(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Both indexes are forwarded; unlike ControlledEntity.getAudioClusterNode, a zero native pointer
  /// is still wrapped rather than turned into null.
  /// </summary>
  public la.avdecc.controller.model.StreamInputNode getStreamInputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamInputNode ret = new la.avdecc.controller.model.StreamInputNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getStreamInputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.controller.model.StreamOutputNode getStreamOutputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamOutputNode ret = new la.avdecc.controller.model.StreamOutputNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntityGuard_getStreamOutputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Each setter takes the target entity's ID first; the interface, clock domain and stream counter
/// setters also take that descriptor's index within the entity, while setEntityCounters applies to
/// the whole entity.
/// </summary>
public interface VirtualControlledEntityInterface {
  /// <summary>
  /// EditorBrowsable Never only hides the member from editor completion; it stays callable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();
  void setAcquiredState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity);
  void setEntityLockedState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity);
  void setEntityCounters(UniqueIdentifier targetEntityID, EntityCounters counters);
  void setAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, AvbInterfaceCounters counters);
  void setClockDomainCounters(UniqueIdentifier targetEntityID, ushort clockDomainIndex, ClockDomainCounters counters);
  void setStreamInputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, StreamInputCounters counters);
  void setStreamOutputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamOutputCounters counters);
}


/// <summary>
/// Commands answer through their handler, called once by the library when the command completes
/// (at once when it cannot be sent, for instance to an entity the controller does not know).
/// </summary>
public partial class Controller {
  /// <summary>
  /// The lock handlers receive the entity as an in parameter together with an MvuCommandStatus; the
  /// stream handlers below receive the stream index and a ControlStatus instead.
  /// </summary>
  public delegate void LockEntityHandler(in ControlledEntity entity, la.avdecc.entity.LocalEntity.MvuCommandStatus status);
  public delegate void UnlockEntityHandler(in ControlledEntity entity, la.avdecc.entity.LocalEntity.MvuCommandStatus status);
  public delegate void ConnectStreamHandler(ControlledEntity entity, ushort streamIndex, la.avdecc.entity.LocalEntity.ControlStatus status);
  public delegate void DisconnectStreamHandler(ControlledEntity entity, ushort streamIndex, la.avdecc.entity.LocalEntity.ControlStatus status);
  /// <summary>
  /// Native-facing shapes: the entity arrives as a raw pointer and the status as an int, and each
  /// command method converts them to the public handler types.
  /// </summary>
  public delegate void SwigDelegateEntityStatus(IntPtr entity, int status);
  public delegate void SwigDelegateEntityIndexStatus(IntPtr entity, ushort index, int status);

  /// <summary>
  /// The native callbacks of commands in flight, kept from the collector until native code has
  /// called them.
  /// </summary>
  private static readonly System.Collections.Generic.HashSet<Delegate> swigPendingHandlers = new System.Collections.Generic.HashSet<Delegate>();

  /// <summary>
  /// Adds the delegate to the static set, so the garbage collector cannot reclaim it while native
  /// code holds only a function pointer to it, then returns it to be passed straight into the
  /// P/Invoke call. Adding the same instance twice keeps a single entry.
  /// </summary>
  private static T swigKeepHandler<T>(T handler) where T : Delegate {
    lock (swigPendingHandlers) swigPendingHandlers.Add(handler);
    return handler;
  }

  /// <summary>
  /// Removes the delegate under the same lock; removing one that is not present does nothing, and
  /// after removal nothing here keeps it reachable.
  /// </summary>
  private static void swigReleaseHandler(Delegate handler) {
    lock (swigPendingHandlers) swigPendingHandlers.Remove(handler);
  }

  /// <summary>
  /// A zero pointer maps to null; any other pointer becomes a non-owning ControlledEntity wrapper.
  /// </summary>
  private static ControlledEntity swigEntity(IntPtr cPtr) {
    return (cPtr == IntPtr.Zero) ? null : new ControlledEntity(cPtr, false);
  }

  /// <summary>
  /// Same native getter as getControllerEID, returned as the raw ulong.
  /// </summary>
  public ulong controllerID {
    get { return avdeccControllerPINVOKE.la_avdecc_controller_Controller_getControllerEID(swigCPtr); }
  }

  public UniqueIdentifier getControllerEID() {
    // Builds a new UniqueIdentifier from the ulong on every call.
    return new UniqueIdentifier(avdeccControllerPINVOKE.la_avdecc_controller_Controller_getControllerEID(swigCPtr));
  }

  /// <summary>
  /// The entity, or null when the controller does not know it. The view belongs to the controller.
  /// </summary>
  public ControlledEntity getControlledEntity(ulong entityID) {
    return swigEntity(avdeccControllerPINVOKE.la_avdecc_controller_Controller_getControlledEntity(swigCPtr, entityID));
  }

  /// <summary>
  /// The observer goes through getCPtr, so a null observer is asked about as a zero pointer.
  /// </summary>
  public bool isObserverRegistered(ControllerObserver observer) {
    return avdeccControllerPINVOKE.ControllerSubject_isObserverRegistered(swigCPtr, ControllerObserver.getCPtr(observer));
  }

  /// <summary>
  /// Order of steps: build the callback, register it in swigPendingHandlers, hand it to native
  /// code, then rethrow any failure the native call recorded.
  /// </summary>
  public void lockEntity(ulong targetEntityID, LockEntityHandler handler) {
    // Declared and set to null first so the lambda can refer to its own delegate when it releases
    // itself.
    SwigDelegateEntityStatus callback = null;
    // Releases itself before invoking the handler, so the set entry is gone even if the handler
    // throws; a null handler is skipped, and the int status is cast to MvuCommandStatus. Example:
    // a callback with entity pointer zero passes a null entity to the handler.
    callback = (entity, status) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), (la.avdecc.entity.LocalEntity.MvuCommandStatus)status); };
    // swigKeepHandler runs as an argument before the native call starts, so the delegate is
    // already held when native code can first invoke it, even if it does so during the call
    // itself.
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_lockEntity(swigCPtr, targetEntityID, swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unlockEntity(ulong targetEntityID, UnlockEntityHandler handler) {
    SwigDelegateEntityStatus callback = null;
    callback = (entity, status) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), (la.avdecc.entity.LocalEntity.MvuCommandStatus)status); };
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_unlockEntity(swigCPtr, targetEntityID, swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as lockEntity, with the callback also carrying a stream index; talker and
  /// listener go through getCPtr, so null ones reach native code as zero pointers.
  /// </summary>
  public void connectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ConnectStreamHandler handler) {
    SwigDelegateEntityIndexStatus callback = null;
    // The index is passed through unchanged and the int status is cast to ControlStatus.
    callback = (entity, index, status) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), index, (la.avdecc.entity.LocalEntity.ControlStatus)status); };
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_connectStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of connectStream, calling the native disconnect entry with the same callback handling.
  /// </summary>
  public void disconnectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, DisconnectStreamHandler handler) {
    SwigDelegateEntityIndexStatus callback = null;
    callback = (entity, index, status) => { swigReleaseHandler(callback); handler?.Invoke(swigEntity(entity), index, (la.avdecc.entity.LocalEntity.ControlStatus)status); };
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_disconnectStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), swigKeepHandler(callback));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
