/*
 * Base wrapper for native stream port nodes, giving access to their audio clusters, audio maps,
 * controls, static model and dynamic model. Each property setter passes the handle of the given
 * object to a native setter. Each getter turns a native pointer into null or a new wrapper that
 * does not own what it wraps. Ownership of the port node follows the flag given at construction:
 * Dispose deletes only while it is set, and swigRelease clears it to hand the pointer out.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class StreamPortNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPortNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamPortNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamPortNode obj) {
    // Null yields a zero handle, and an unowned wrapper throws. An owned one clears its flag
    // before Dispose, so the returned handle still refers to a live native node.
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
    // The lock serializes Dispose on this instance. The flag is cleared before the native delete
    // and the handle zeroed after it, so the native node is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_StreamPortNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AudioClusterNodeMap audioClusters {
    set {
      // The map object's handle is handed over; this code leaves value's ownership flag as it was.
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_audioClusters_set(swigCPtr, AudioClusterNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_audioClusters_get(swigCPtr);
      // Zero gives null; otherwise a new non-owning map wrapper, so two reads never return the
      // same managed object.
      return (cPtr == IntPtr.Zero) ? null : new AudioClusterNodeMap(cPtr, false);
    } 
  }

  public AudioMapNodeMap audioMaps {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_audioMaps_set(swigCPtr, AudioMapNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_audioMaps_get(swigCPtr);
      // The audio maps collection follows the same rule: null for zero, else a new wrapper built
      // with ownership false.
      return (cPtr == IntPtr.Zero) ? null : new AudioMapNodeMap(cPtr, false);
    } 
  }

  public ControlNodeMap controls {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_controls_set(swigCPtr, ControlNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_controls_get(swigCPtr);
      // The controls collection also comes back as a new wrapper that does not own the native map.
      return (cPtr == IntPtr.Zero) ? null : new ControlNodeMap(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.StreamPortNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_staticModel_set(swigCPtr, la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_staticModel_get(swigCPtr);
      // The static model is returned as a non-owning wrapper, or null when the native pointer is
      // zero.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamPortNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_StreamPortNode_dynamicModel_get(swigCPtr);
      // The dynamic model is read the same way: a new wrapper with ownership false, or null for a
      // zero pointer.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamPortNodeDynamicModel(cPtr, false);
    } 
  }

}

}
