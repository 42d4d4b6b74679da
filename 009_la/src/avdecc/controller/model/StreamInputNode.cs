/*
 * Wraps a native stream input node and adds read and write access to its input dynamic model on
 * top of the stream node base. The pointer constructor takes a pointer and an ownership flag,
 * while the index constructor creates and owns a new native node. Dispose deletes only an owned,
 * nonzero pointer, and swigRelease moves that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class StreamInputNode : StreamNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StreamInputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base is built from the upcast pointer, and the unconverted pointer is saved for this
    // class's native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputNode obj) {
    if (obj != null) {
      // A wrapper that does not own its pointer cannot give it away and throws. For an owned one,
      // clearing the flag before Dispose keeps the native object alive for the caller.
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
    lock(this) {
      // The lock lets only one caller at a time test and clear the flag, so the native delete is
      // reached once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StreamInputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamInputNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamInputNode_dynamicModel_get(swigCPtr);
      // Returns null for a zero pointer, else a new non-owning wrapper over the node's dynamic
      // model.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamInputNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the new native node.
  /// </summary>
  public StreamInputNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_StreamInputNode(descriptorIndex), true) {
  }

}

}
