// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

public class ControlledEntity : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ControlledEntity(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ControlledEntity obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ControlledEntity() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ControlledEntity(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public enum InterfaceLinkStatus {
    Unknown = 0,
    Down = 1,
    Up = 2
  }
  public class Diagnostics : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public Diagnostics(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
    public static HandleRef getCPtr(Diagnostics obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
    ~Diagnostics() { Dispose(false); }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ControlledEntity_Diagnostics(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  }
  /// <summary>
  /// The returned views belong to the entity: use them only while its guard is held.
  /// </summary>
  public la.avdecc.entity.Entity getEntity() {
    la.avdecc.entity.Entity ret = new la.avdecc.entity.Entity(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntity(swigCPtr), false);
    return ret;
  }
  public ushort getCurrentConfigurationIndex() {
    ushort ret = avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getCurrentConfigurationIndex(swigCPtr);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.controller.model.ConfigurationNode getCurrentConfigurationNode() {
    la.avdecc.controller.model.ConfigurationNode ret = new la.avdecc.controller.model.ConfigurationNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getCurrentConfigurationNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public la.avdecc.controller.model.EntityNode getEntityNode() {
    la.avdecc.controller.model.EntityNode ret = new la.avdecc.controller.model.EntityNode(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getEntityNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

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
    return (cPtr == IntPtr.Zero) ? null : new ControlledEntity(cPtr, false);
  }
}

public interface VirtualControlledEntityInterface {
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

}
