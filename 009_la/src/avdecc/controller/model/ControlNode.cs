/*
 * Wraps a native control node so managed code can reach its static and dynamic models.
 * Construction either adopts an existing native pointer or creates a new native node that the
 * wrapper owns. Disposal deletes the native object only while that ownership flag is set, and
 * swigRelease passes ownership to the caller.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace la.avdecc.controller.model
{
  public partial class ControlNode:EntityModelNode {

    /// <summary>
    /// The base is constructed with the pointer converted by the upcast call, while swigCPtr keeps
    /// the unconverted pointer used by this class's own native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ControlNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ControlNode obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Fails with ApplicationException for a wrapper that does not own its object. Otherwise it
    /// clears ownership before disposing, so the native object survives and its returned handle
    /// remains usable.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(ControlNode obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Locks on the instance and deletes the native object at most once. The handle is zeroed
    /// afterwards, so repeated calls skip straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ControlNode(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public la.avdecc.entity.model.ControlNodeStaticModel staticModel {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_staticModel_set(swigCPtr, la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(value));
      } 
      // The returned model wrapper does not own its native object, so disposing it leaves this
      // node intact. A zero pointer gives null.
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_staticModel_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ControlNodeStaticModel(cPtr, false);
      }
    }

    public la.avdecc.entity.model.ControlNodeDynamicModel dynamicModel {
      set {
        avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ControlNode_dynamicModel_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ControlNodeDynamicModel(cPtr, false);
      }
    }

    /// <summary>
    /// Creates and owns a native control node for the given descriptor index.
    /// </summary>
    public ControlNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_ControlNode(descriptorIndex), true) {
    }

  }

}
