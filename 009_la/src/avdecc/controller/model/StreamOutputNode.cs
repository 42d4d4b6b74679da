/*
 * Wraps a native stream output node and adds read and write access to its output dynamic model on
 * top of the stream node base. Wrappers built from an existing pointer take the ownership flag
 * they are given, while the index constructor creates a native node and owns it. Dispose frees an
 * owned pointer once, and swigRelease hands the pointer to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class StreamOutputNode : StreamNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StreamOutputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // Holds the unconverted pointer, while the base is given the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputNode obj) {
    if (obj != null) {
      // Moving ownership out requires owning it: otherwise this throws. An owned wrapper returns
      // its handle after clearing the flag and disposing itself.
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
    // Clearing the flag and then zeroing the handle means repeat or derived calls find nothing
    // left to delete, and base.Dispose runs afterwards.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StreamOutputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamOutputNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamOutputNode_dynamicModel_get(swigCPtr);
      // Builds a new wrapper on each read with ownership false, or returns null when the native
      // getter gives zero.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamOutputNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates the native node for this index and marks it owned, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public StreamOutputNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_StreamOutputNode(descriptorIndex), true) {
  }

}

}
