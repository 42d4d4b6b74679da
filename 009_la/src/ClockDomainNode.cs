/*
 * Wraps a native clock-domain node and exposes its static model, dynamic model and media clock
 * chain through avdeccControllerPINVOKE calls. The ownership flag, inherited from EntityModelNode,
 * controls whether Dispose deletes the native object. Getters return wrappers with cMemoryOwn
 * false, so the data they point at stays owned by this node.
 */
namespace la {
namespace avdecc {
namespace controller {
namespace model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Not partial, so swigCMemOwn is the flag inherited from EntityModelNode.
/// </summary>
public class ClockDomainNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNode obj) {
    // Null maps to a zero handle so native calls get a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockDomainNode obj) {
    if (obj != null) {
      // Releasing needs ownership: a node from new ClockDomainNode(0) passes, a non-owning wrapper
      // throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The shared flag is cleared before Dispose, so neither this class nor the base deletes the
      // native node handed back in ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps the check, the delete and the handle reset together when Dispose is called
    // from more than one thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag goes false before the delete, so base.Dispose sees no ownership and a second
          // Dispose finds a zero handle.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_la_avdecc_controller_model_ClockDomainNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_staticModel_set(swigCPtr, la.avdecc.entity.model.ClockDomainNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_staticModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockDomainNodeStaticModel(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.ClockDomainNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockDomainNodeDynamicModel(cPtr, false);
    } 
  }

  public MediaClockChainDeque mediaClockChain {
    set {
      // The deque's handle comes from getCPtr, so a null deque reaches native code as a zero
      // pointer.
      avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_mediaClockChain_set(swigCPtr, MediaClockChainDeque.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_model_ClockDomainNode_mediaClockChain_get(swigCPtr);
      // Each read wraps the native deque with cMemoryOwn false; disposing it leaves the chain,
      // which this node owns, untouched.
      return (cPtr == global::System.IntPtr.Zero) ? null : new MediaClockChainDeque(cPtr, false);
    } 
  }

  /// <summary>
  /// Builds a native node for the descriptor index; the true flag lets Dispose delete it.
  /// </summary>
  public ClockDomainNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_la_avdecc_controller_model_ClockDomainNode(descriptorIndex), true) {
  }

}

}
}
}
}
