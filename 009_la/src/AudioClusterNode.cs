/*
 * Wraps a native audio-cluster node so .NET code can read and replace its static and dynamic model
 * parts through avdeccControllerPINVOKE calls. A node either allocates its own native object,
 * which it owns, or adopts a pointer it may or may not own. getCPtr and swigRelease pass that
 * pointer to other wrappers, and Dispose frees it only while ownership is still held. Model
 * getters return wrappers that do not own the memory they point at.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

public partial class AudioClusterNode : EntityModelNode {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the upcast pointer handed to the
  /// base constructor.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioClusterNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioClusterNode obj) {
    // A null wrapper maps to a zero handle, so native setters receive a null pointer rather than
    // the call throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioClusterNode obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose skips the delete and the returned handle
      // still points at a live object for its new owner.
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
          // The flag drops before the delete so a repeated Dispose cannot free the node twice.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioClusterNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_staticModel_set(swigCPtr, la.avdecc.entity.model.AudioClusterNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_staticModel_get(swigCPtr);
      // The wrapper is built with cMemoryOwn false, so disposing it leaves memory that belongs to
      // this node in place; every read builds a fresh wrapper.
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioClusterNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.AudioClusterNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioClusterNode_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioClusterNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a native node for the descriptor index and takes ownership, so Dispose deletes it.
  /// </summary>
  public AudioClusterNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_AudioClusterNode(descriptorIndex), true) {
  }

}

}
}
}
}
