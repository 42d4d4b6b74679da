/*
 * Gives managed access to a native redundant stream node: its virtual name, the set of redundant
 * stream indexes and the primary stream index. The two object properties travel as handles, with
 * getters building non-owning wrappers; the index is copied by value. Ownership follows the same
 * rules as the other node wrappers: a flag decides whether Dispose deletes the native node, and
 * swigRelease clears it to hand the pointer over.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class RedundantStreamNode : VirtualNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given, while the base receives it after the native upcast.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(RedundantStreamNode obj) {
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
    // Clears the flag before the native delete and zeroes the handle after it, so a second Dispose
    // deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_RedundantStreamNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AvdeccFixedString virtualName {
    set {
      // Hands the native setter the handle of the given name object.
      avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_virtualName_set(swigCPtr, la.avdecc.entity.model.AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_virtualName_get(swigCPtr);
      // Zero returns null; otherwise a new wrapper with ownership false, so disposing it is not
      // meant to free the name inside this node.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AvdeccFixedString(cPtr, false);
    } 
  }

  public RedundantStreamIndexSet redundantStreams {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_redundantStreams_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_redundantStreams_get(swigCPtr);
      // Each read wraps the native set anew, without ownership.
      return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
    } 
  }

  public ushort primaryStreamIndex {
    set {
      // A plain ushort, passed by value with no handle or wrapper.
      avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccControllerPINVOKE.la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_get(swigCPtr);
      return ret;
    } 
  }

}

}
