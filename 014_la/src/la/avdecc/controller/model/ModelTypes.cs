// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

/// <summary>
/// Declares no members, so any value of this type is an unnamed number cast from elsewhere.
/// </summary>
public enum AcquireState {
}

/// <summary>
/// Holds a raw native pointer in swigCPtr. When swigCMemOwn is true, Dispose or finalization frees
/// it through this type's own delete entry point; when it is false, the wrapper only forgets the
/// pointer.
/// </summary>
public class ChannelIdentification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The pointer is stored without a check. A zero cPtr gives an inert wrapper, because Dispose
  /// skips the delete whenever the handle is zero.
  /// </summary>
  public ChannelIdentification(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle, so the result can go straight to a native entry point.
  /// The HandleRef keeps the wrapper reachable until such a call returns.
  /// </summary>
  public static HandleRef getCPtr(ChannelIdentification obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same path with disposing false.
  /// </summary>
  ~ChannelIdentification() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock and the zero-handle check make a second call, or a finalizer after Dispose, do
  /// nothing. The owner flag is cleared before the delete, so this wrapper frees the object at most
  /// once. The handle is zeroed whether or not this wrapper owned it.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ChannelIdentification(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Same ownership and disposal rules as ChannelIdentification, with its own delete entry point.
/// </summary>
public class ClusterIdentification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ClusterIdentification(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ClusterIdentification obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ClusterIdentification() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ClusterIdentification(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

/// <summary>
/// Each level of the Node hierarchy keeps its own swigCPtr. The base constructor gets the pointer
/// after the native upcast, while this class keeps the pointer as passed, so each level's delete
/// receives the pointer of its own native type.
/// </summary>
public class EntityModelNode : Node {
  private HandleRef swigCPtr;
  public EntityModelNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_EntityModelNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityModelNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// swigCMemOwn is inherited from Node. Clearing it before base.Dispose means Node, reached later
  /// in the chain, finds it false and only zeroes its handle, so only the most-derived override
  /// frees native memory. Example: disposing an owning EntityNode runs its delete, and then this
  /// override and Node's find the flag false.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_EntityModelNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

/// <summary>
/// Declares no finalizer. The one in Node calls the virtual Dispose(false), which dispatches to
/// this override first.
/// </summary>
public class EntityNode : EntityModelNode {
  private HandleRef swigCPtr;
  /// <summary>
  /// The pointer is converted to the EntityModelNode view before the base constructor stores it.
  /// cMemoryOwn passes down the chain unchanged.
  /// </summary>
  public EntityNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_EntityNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_EntityNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
  public la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_EntityNode_dynamicModel_get(swigCPtr);
      // Each read asks the native side again and builds a new wrapper with false for ownership, so
      // two reads give two distinct wrapper objects. A zero pointer yields null.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.EntityNodeDynamicModel(cPtr, false);
    }
  }
  public ConfigurationNodeMap configurations {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_EntityNode_configurations_get(swigCPtr);
      // Same as dynamicModel: a new wrapper per read, built with false for ownership, or null when
      // the native getter returns a zero pointer.
      return (cPtr == IntPtr.Zero) ? null : new ConfigurationNodeMap(cPtr, false);
    }
  }
}

/// <summary>
/// Declared ahead of its base JackNode, which C# allows. A pointer given here passes through three
/// upcasts, JackInputNode, JackNode and EntityModelNode, before Node stores it, and each level
/// keeps the pointer it received.
/// </summary>
public class JackInputNode : JackNode {
  private HandleRef swigCPtr;
  public JackInputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_JackInputNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(JackInputNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs first in the chain for a JackInputNode, so its delete is the one that frees an owned
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_JackInputNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

/// <summary>
/// The base of the two jack classes here. A plain JackNode runs one upcast to EntityModelNode and
/// deletes through its own entry point.
/// </summary>
public class JackNode : EntityModelNode {
  private HandleRef swigCPtr;
  public JackNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_JackNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(JackNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_JackNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

public class JackOutputNode : JackNode {
  private HandleRef swigCPtr;
  /// <summary>
  /// Mirrors JackInputNode: the chain runs through the JackOutputNode upcast and then the JackNode
  /// one.
  /// </summary>
  public JackOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_JackOutputNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(JackOutputNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_JackOutputNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

/// <summary>
/// LocaleNode, MemoryObjectNode, StringsNode and TimingNode follow the EntityModelNode pattern
/// exactly; each adds only its own upcast and delete entry points.
/// </summary>
public class LocaleNode : EntityModelNode {
  private HandleRef swigCPtr;
  public LocaleNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_LocaleNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocaleNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_LocaleNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

public enum LockState {
}

public class MemoryObjectNode : EntityModelNode {
  private HandleRef swigCPtr;
  public MemoryObjectNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_MemoryObjectNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MemoryObjectNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_MemoryObjectNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

/// <summary>
/// Holds the finalizer and public Dispose that the subclasses here inherit. swigCMemOwn is
/// protected so every override in the chain can read and clear the same ownership flag.
/// </summary>
public class Node : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// For subclasses, the pointer received here has already gone through every upcast on the way
  /// down.
  /// </summary>
  public Node(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Node obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Node() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Reached last in the override chain. It deletes as a Node only when no override before it
  /// cleared swigCMemOwn, as for an object created as a plain Node.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_Node(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } } }
}

public class StreamPortOutputNode : StreamPortNode {
  private HandleRef swigCPtr;
  /// <summary>
  /// Passes the upcast pointer and the ownership flag on to StreamPortNode, whose constructor
  /// continues the chain.
  /// </summary>
  public StreamPortOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortOutputNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StreamPortOutputNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StreamPortOutputNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

public class StringsNode : EntityModelNode {
  private HandleRef swigCPtr;
  public StringsNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StringsNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(StringsNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StringsNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

public class TimingNode : EntityModelNode {
  private HandleRef swigCPtr;
  public TimingNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_TimingNode_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(TimingNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; avdeccControllerPINVOKE.delete_la_avdecc_controller_model_TimingNode(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
}

}
