/*
 * Wraps a native clock-source node and exposes its static and dynamic models through
 * avdeccControllerPINVOKE calls. The ownership flag inherited from EntityModelNode decides whether
 * Dispose deletes the native object, and swigRelease moves that ownership out. Model getters
 * return non-owning wrappers.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Not partial, so swigCMemOwn is inherited from EntityModelNode and is shared with the base's
/// cleanup.
/// </summary>
public class ClockSourceNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_ClockSourceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // This handle is typed as this class; the base holds the upcast form of the same object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockSourceNode obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose turns Dispose into a pointer reset, so the returned
      // handle still refers to a live native node.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The delete runs only for an owning wrapper, at most once, because the flag is cleared
        // before it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ClockSourceNode(swigCPtr);
        }
        // A zeroed handle makes later Dispose calls skip straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_ClockSourceNode_staticModel_set(swigCPtr, la.avdecc.entity.model.ClockSourceNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ClockSourceNode_staticModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockSourceNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_ClockSourceNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.ClockSourceNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ClockSourceNode_dynamicModel_get(swigCPtr);
      // The result is null for a zero pointer, otherwise a wrapper that will not free the model
      // when disposed.
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockSourceNodeDynamicModel(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a native node for the descriptor index, owned by this wrapper.
  /// </summary>
  public ClockSourceNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_ClockSourceNode(descriptorIndex), true) {
  }

}

}
}
}
}
