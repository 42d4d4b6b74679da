/*
 * Wraps a native controller-model PTP instance node so managed code can read and replace its
 * controls, PTP ports, static model and dynamic model. Each wrapper holds a handle to the native
 * object, plus an ownership flag inherited from the base. The descriptor-index constructor creates
 * a new native node and owns it, while the pointer constructor can wrap a node owned elsewhere.
 * Getters return new wrappers that do not own what they wrap. Dispose or swigRelease ends this
 * wrapper's claim on the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

public class PtpInstanceNode : EntityModelNode {
  /// <summary>
  /// Native pointer typed as this class, separate from the upcast pointer handed to the base;
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpInstanceNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpInstanceNode obj) {
    // A null node gives a zero handle, so native calls get a null pointer instead of a managed
    // null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpInstanceNode obj) {
    // Hands ownership to the caller: the handle is captured, then the flag is cleared so Dispose
    // only zeroes the handle and skips deletion. An unowned node throws, and null returns a zero
    // handle.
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
    // Locking makes two concurrent Dispose calls take turns, and zeroing the handle turns any
    // later call into a pass-through to base.Dispose. The flag is cleared before the delete call,
    // so the base sees it false.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_PtpInstanceNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ControlNodeMap controls {
    set {
      // Passes value's handle to the native setter; value's own ownership flag is not touched
      // here.
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_controls_set(swigCPtr, ControlNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_controls_get(swigCPtr);
      // Zero maps to null; otherwise a new wrapper is built with ownership false, so each read
      // gives a different managed object.
      return (cPtr == IntPtr.Zero) ? null : new ControlNodeMap(cPtr, false);
    } 
  }

  public PtpPortNodeMap ptpPorts {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_ptpPorts_set(swigCPtr, PtpPortNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_ptpPorts_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PtpPortNodeMap(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_staticModel_set(swigCPtr, la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_staticModel_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpInstanceNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_PtpInstanceNode_dynamicModel_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpInstanceNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a native node for the index and passes true, so disposing this wrapper deletes that
  /// node.
  /// </summary>
  public PtpInstanceNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_PtpInstanceNode(descriptorIndex), true) {
  }

}

}
