/*
 * Exposes a native PTP port node of the controller model to managed code through a handle, with
 * get and set for its static and dynamic models. Construction either wraps an existing pointer
 * with a given ownership flag or creates a new native node that this wrapper owns. Dispose deletes
 * the native node only while that flag is set, and swigRelease clears the flag first so the caller
 * inherits the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class PtpPortNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpPortNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_PtpPortNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpPortNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpPortNode obj) {
    // Throws if the wrapper does not own its node. Otherwise it returns the handle read before
    // Dispose zeroes it, leaving deletion to the new owner.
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
    // The native delete runs at most once: the flag is cleared before it and the handle zeroed
    // after, with the lock keeping concurrent callers apart.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_PtpPortNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.PtpPortNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpPortNode_staticModel_set(swigCPtr, la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpPortNode_staticModel_get(swigCPtr);
      // A zero pointer reads as null; a nonzero one is wrapped without ownership, as a new object
      // on every read.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpPortNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpPortNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpPortNode_dynamicModel_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpPortNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Owns the native node it creates from the descriptor index.
  /// </summary>
  public PtpPortNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_PtpPortNode(descriptorIndex), true) {
  }

}

}
