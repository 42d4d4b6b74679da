/*
 * Base wrapper for native stream nodes, giving access to the static model and the redundancy flag
 * shared by input and output streams. The static model is passed as a handle and returned as a
 * non-owning wrapper, while the flag crosses as a plain bool. The pointer constructor takes an
 * ownership flag. Dispose deletes the native object only while that flag is set, and swigRelease
 * clears it first.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class StreamNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StreamNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The upcast pointer goes to the base, and the original pointer is held here.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamNode obj) {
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
    // When called from a derived Dispose, the flag is already false, so only the handle is zeroed
    // here before the call reaches the base.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StreamNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamNode_staticModel_set(swigCPtr, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamNode_staticModel_get(swigCPtr);
      // Zero gives null; a nonzero pointer gets a fresh wrapper built with ownership false.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamNodeStaticModel(cPtr, false);
    } 
  }

  public bool isRedundant {
    set {
      // Set and get pass the bool by value, so no wrapper or ownership is involved.
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamNode_isRedundant_set(swigCPtr, value);
    } 
    get {
      bool ret = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamNode_isRedundant_get(swigCPtr);
      return ret;
    } 
  }

}

}
