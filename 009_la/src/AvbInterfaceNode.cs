/*
 * Wraps a native AVB-interface node and exposes its static and dynamic models through
 * avdeccControllerPINVOKE calls. The ownership flag inherited from EntityModelNode decides whether
 * Dispose deletes the native object, and swigRelease lets that ownership pass elsewhere. Model
 * getters hand out wrappers that never own their memory.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Not partial, so the swigCMemOwn used below is the flag inherited from EntityModelNode.
/// </summary>
public class AvbInterfaceNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the pointer
  /// it was given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_AvbInterfaceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceNode obj) {
    if (obj != null) {
      // An ApplicationException here means the wrapper was built with cMemoryOwn false and has
      // nothing to release.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Because the flag is shared with EntityModelNode, clearing it here also stops the base from
      // freeing the object during Dispose.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag before the delete means base.Dispose sees the object as not
          // owned and cannot delete it again.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AvbInterfaceNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AvbInterfaceNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AvbInterfaceNode_staticModel_set(swigCPtr, la.avdecc.entity.model.AvbInterfaceNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AvbInterfaceNode_staticModel_get(swigCPtr);
      // A non-owning wrapper is returned, and a zero pointer gives null.
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AvbInterfaceNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.AvbInterfaceNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AvbInterfaceNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native node for the descriptor index.
  /// </summary>
  public AvbInterfaceNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_AvbInterfaceNode(descriptorIndex), true) {
  }

}

}
}
}
}
