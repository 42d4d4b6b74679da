/*
 * Wraps a native redundant stream output node that adds no properties. It passes the upcast
 * pointer to its base, tracks whether it owns its own pointer, and can create a new owned node
 * from a descriptor index.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class RedundantStreamOutputNode : RedundantStreamNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamOutputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamOutputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(RedundantStreamOutputNode obj) {
    // Transfers ownership out: throws when the node is not owned, otherwise clears the flag,
    // disposes the wrapper and returns the saved handle.
    if (obj != null) {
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
    // Only an owned, nonzero pointer is deleted, and the handle is zeroed afterwards so the delete
    // cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_RedundantStreamOutputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes a uint index, unlike the stream and port nodes, and the wrapper owns the native node it
  /// creates.
  /// </summary>
  public RedundantStreamOutputNode(uint descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_RedundantStreamOutputNode(descriptorIndex), true) {
  }

}

}
