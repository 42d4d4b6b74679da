/*
 * Wraps a native audio-map node and exposes its static model through avdeccControllerPINVOKE
 * calls. Ownership of the native object decides whether Dispose deletes it, and swigRelease can
 * hand that ownership on to native code.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

public partial class AudioMapNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMapNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_AudioMapNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMapNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioMapNode obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its memory: one built with new AudioMapNode(2) passes
      // this check once, while a wrapper created with cMemoryOwn false throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the handle check and deleting
    // the node twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioMapNode(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AudioMapNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioMapNode_staticModel_set(swigCPtr, la.avdecc.entity.model.AudioMapNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioMapNode_staticModel_get(swigCPtr);
      // A zero native pointer yields null; otherwise the result is a non-owning view of model data
      // held by this node.
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioMapNodeStaticModel(cPtr, false);
    } 
  }

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for freeing the node it allocates.
  /// </summary>
  public AudioMapNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_AudioMapNode(descriptorIndex), true) {
  }

}

}
}
}
}
