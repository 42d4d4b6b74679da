/*
 * Wraps a native audio-unit node and exposes its stream-port input map, stream-port output map,
 * control map, static model and dynamic model through avdeccControllerPINVOKE calls. Each getter
 * asks native code for a member pointer and wraps it without taking ownership, and each setter
 * passes the handle of the given wrapper to native code. The node's own native object is freed by
 * Dispose only while the node still owns it. swigRelease clears that ownership so the pointer can
 * move to another owner.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

public partial class AudioUnitNode : EntityModelNode {
  /// <summary>
  /// Handle to the native object typed as this class; the base constructor gets its own upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioUnitNode obj) {
    // Returning a zero handle for null lets setters pass an absent value without dereferencing
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioUnitNode obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first, so the Dispose on the next line only zeroes the handle and
      // leaves the native node alive for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      // ptr was copied before Dispose zeroed swigCPtr, so it still holds the original pointer.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper, as built by getters with cMemoryOwn false, only forgets its
        // pointer here and never deletes it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_AudioUnitNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class held a pointer, so the base class always gets its own
      // cleanup step.
      base.Dispose(disposing);
    }
  }

  public StreamPortInputsNodeMap streamPortInputs {
    set {
      // A null map becomes a zero handle through getCPtr before crossing into native code.
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortInputs_set(swigCPtr, StreamPortInputsNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortInputs_get(swigCPtr);
      // Each read wraps the native map with cMemoryOwn false, so disposing the returned map does
      // not free memory belonging to this node.
      return (cPtr == global::System.IntPtr.Zero) ? null : new StreamPortInputsNodeMap(cPtr, false);
    } 
  }

  public StreamPortOutputNodeMap streamPortOutputs {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_set(swigCPtr, StreamPortOutputNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new StreamPortOutputNodeMap(cPtr, false);
    } 
  }

  public ControlNodeMap controls {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_controls_set(swigCPtr, ControlNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_controls_get(swigCPtr);
      // Null is returned only when native code reports a zero pointer for the control map.
      return (cPtr == global::System.IntPtr.Zero) ? null : new ControlNodeMap(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_staticModel_set(swigCPtr, la.avdecc.entity.model.AudioUnitNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_staticModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioUnitNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.AudioUnitNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_AudioUnitNode_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioUnitNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a native node for the descriptor index; the true flag makes this wrapper its owner.
  /// </summary>
  public AudioUnitNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_AudioUnitNode(descriptorIndex), true) {
  }

}

}
}
}
}
