// The entity and connection queries LaController makes on a controller: an entity's streams and
// configuration tree, the groups of entities the controller sees as listeners and talkers, and
// the patch bay that joins their stream ports.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

public partial class ControlledEntity {
  /// <summary>
  /// The indexes of the entity's stream inputs in its current configuration.
  /// </summary>
  public ushort[] getStreamInputs() {
    var ret = new ushort[avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamInputsCount(swigCPtr)];
    avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamInputs(swigCPtr, ret, (uint)ret.Length);
    return ret;
  }
  public ushort[] getStreamOutputs() {
    var ret = new ushort[avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamOutputsCount(swigCPtr)];
    avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamOutputs(swigCPtr, ret, (uint)ret.Length);
    return ret;
  }
  public la.avdecc.entity.model.StreamInputConnectionInfo getStreamInputConnection(la.avdecc.entity.model.StreamIdentification listenerStream) {
    la.avdecc.entity.model.StreamInputConnectionInfo ret = new la.avdecc.entity.model.StreamInputConnectionInfo(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getStreamInputConnection(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream)), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The entity ID at the end of the entity's gPTP path.
  /// </summary>
  public ulong getAsPath() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getAsPath(swigCPtr); }
  public ushort getConfigurationIndex() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getConfigurationIndex(swigCPtr); }
  public bool hasAnyConfigurationTree() { return avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_hasAnyConfigurationTree(swigCPtr); }
  public ConfigurationTree getConfigurationTree() {
    ConfigurationTree ret = new ConfigurationTree(avdeccControllerPINVOKE.la_avdecc_controller_ControlledEntity_getConfigurationTree(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

public class ConfigurationTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ConfigurationTree(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ConfigurationTree obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ConfigurationTree() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_ConfigurationTree(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The device identifiers of the configuration, each a text keyed by its identifier type.
  /// </summary>
  public Dictionary<ushort, string> deviceIdentifiers {
    get {
      var ret = new Dictionary<ushort, string>();
      uint count = avdeccControllerPINVOKE.la_avdecc_controller_ConfigurationTree_deviceIdentifiers_size(swigCPtr);
      for (uint i = 0; i < count; i++)
        ret[avdeccControllerPINVOKE.la_avdecc_controller_ConfigurationTree_deviceIdentifiers_key(swigCPtr, i)] = avdeccControllerPINVOKE.la_avdecc_controller_ConfigurationTree_deviceIdentifiers_value(swigCPtr, i);
      return ret;
    }
  }
}

/// <summary>
/// The entities one entity of the network sees, as a listener or a talker, with the patch bay of
/// their stream connections.
/// </summary>
public class EntityControllerGroup : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityControllerGroup(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityControllerGroup obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityControllerGroup() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_EntityControllerGroup(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The entity the group belongs to.
  /// </summary>
  public ulong getEntityId() { return avdeccControllerPINVOKE.la_avdecc_controller_EntityControllerGroup_getEntityId(swigCPtr); }
  /// <summary>
  /// The entity as the group sees it, or null when the group does not hold it.
  /// </summary>
  public ControlledEntity getControlledEntity(ulong entityID) {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_EntityControllerGroup_getControlledEntity(swigCPtr, entityID);
    return (cPtr == IntPtr.Zero) ? null : new ControlledEntity(cPtr, false);
  }
  public PatchBay getPatchBay() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_EntityControllerGroup_getPatchBay(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PatchBay(cPtr, false);
  }
}

/// <summary>
/// The stream ports of a set of entities and the connections between them.
/// </summary>
public class PatchBay : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PatchBay(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PatchBay obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PatchBay() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_PatchBay(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The connections to and from the stream.
  /// </summary>
  public PatchBayDetails patchBayDetails(la.avdecc.entity.model.StreamIdentification stream) {
    PatchBayDetails ret = new PatchBayDetails(avdeccControllerPINVOKE.la_avdecc_controller_PatchBay_patchBayDetails(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(stream)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The node of the port, or null when the patch bay has none.
  /// </summary>
  public PatchBayNode patchBayNode(PatchBayPortID portID) {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_PatchBay_patchBayNode(swigCPtr, PatchBayPortID.getCPtr(portID));
    return (cPtr == IntPtr.Zero) ? null : new PatchBayNode(cPtr, false);
  }
}

public class PatchBayDetails : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PatchBayDetails(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PatchBayDetails obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PatchBayDetails() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_PatchBayDetails(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The connections that end at the stream (from talker ports).
  /// </summary>
  public PatchBayConnection[] outputConnectionsPort { get { return connections(false); } }
  /// <summary>
  /// The connections that start at the stream (to listener ports).
  /// </summary>
  public PatchBayConnection[] inputConnectionsPort { get { return connections(true); } }
  private PatchBayConnection[] connections(bool input) {
    var ret = new PatchBayConnection[avdeccControllerPINVOKE.la_avdecc_controller_PatchBayDetails_connections_size(swigCPtr, input)];
    for (int i = 0; i < ret.Length; i++)
      ret[i] = new PatchBayConnection(avdeccControllerPINVOKE.la_avdecc_controller_PatchBayDetails_connections_getitem(swigCPtr, input, (uint)i), false);
    return ret;
  }
}

public class PatchBayConnection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PatchBayConnection(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PatchBayConnection obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PatchBayConnection() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_PatchBayConnection(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  /// <summary>
  /// The port at the other end of the connection.
  /// </summary>
  public PatchBayPortID sourcePortID {
    get { return new PatchBayPortID(avdeccControllerPINVOKE.la_avdecc_controller_PatchBayConnection_sourcePortID_get(swigCPtr), false); }
  }
}

public class PatchBayPortID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PatchBayPortID(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PatchBayPortID obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PatchBayPortID() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_PatchBayPortID(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public la.avdecc.entity.model.StreamIdentification streamIdentification {
    get { return new la.avdecc.entity.model.StreamIdentification(avdeccControllerPINVOKE.la_avdecc_controller_PatchBayPortID_streamIdentification_get(swigCPtr), false); }
  }
}

public class PatchBayNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PatchBayNode(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PatchBayNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PatchBayNode() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_PatchBayNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
  public bool isInput { get { return avdeccControllerPINVOKE.la_avdecc_controller_PatchBayNode_isInput_get(swigCPtr); } }
  public bool hasInputStreamPort { get { return avdeccControllerPINVOKE.la_avdecc_controller_PatchBayNode_hasInputStreamPort_get(swigCPtr); } }
  /// <summary>
  /// The entity whose port this node is.
  /// </summary>
  public ulong attachedEntityID { get { return avdeccControllerPINVOKE.la_avdecc_controller_PatchBayNode_attachedEntityID_get(swigCPtr); } }
  public la.avdecc.entity.model.StreamIdentification streamPort {
    get { return new la.avdecc.entity.model.StreamIdentification(avdeccControllerPINVOKE.la_avdecc_controller_PatchBayNode_streamPort_get(swigCPtr), false); }
  }
}

public partial class Controller {
  /// <summary>
  /// The groups of the entities that listen to another entity of the network.
  /// </summary>
  public EntityControllerGroup[] getEntitiesListener { get { return entityGroups(false); } }

  /// <summary>
  /// The groups of the entities that talk to another entity of the network.
  /// </summary>
  public EntityControllerGroup[] getEntitiesTalker() { return entityGroups(true); }

  /// <summary>
  /// The patch bay of every entity the controller sees, or null before it has seen one.
  /// </summary>
  public PatchBay getPatchBay() {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_Controller_getPatchBay(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PatchBay(cPtr, false);
  }

  private EntityControllerGroup[] entityGroups(bool talkers) {
    var ret = new EntityControllerGroup[avdeccControllerPINVOKE.la_avdecc_controller_Controller_getEntityGroups_size(swigCPtr, talkers)];
    for (int i = 0; i < ret.Length; i++)
      ret[i] = new EntityControllerGroup(avdeccControllerPINVOKE.la_avdecc_controller_Controller_getEntityGroups_getitem(swigCPtr, talkers, (uint)i), false);
    return ret;
  }
}

}
