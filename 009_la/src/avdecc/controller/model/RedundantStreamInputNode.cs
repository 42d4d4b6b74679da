/*
 * Wraps a native redundant stream input node that adds no members to its base. It only forwards
 * the upcast pointer, manages ownership of its own pointer, and can create an owned node from a
 * descriptor index.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class RedundantStreamInputNode : RedundantStreamNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamInputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamInputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamInputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(RedundantStreamInputNode obj) {
    // Returns the handle and gives up ownership, throwing if none is held, or returns a zero
    // handle for null.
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
    // Deletes under the lock only if the handle is nonzero and owned, then zeroes it, so repeat
    // calls only reach base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_RedundantStreamInputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The index is taken as uint here and passed straight to the native constructor; the wrapper
  /// owns the result.
  /// </summary>
  public RedundantStreamInputNode(uint descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_RedundantStreamInputNode(descriptorIndex), true) {
  }

}

}
