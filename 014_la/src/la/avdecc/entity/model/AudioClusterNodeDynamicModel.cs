/*
 * Wraps a native audio cluster node dynamic model behind a HandleRef. It uses the same ownership
 * and disposal scheme as the descriptor wrapper, but its native calls go through avdeccPINVOKE,
 * and objectName is its only field.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class AudioClusterNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AudioClusterNodeDynamicModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioClusterNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper. Otherwise it clears the flag before Dispose, so the returned
  /// handle still points at the undeleted object.
  /// </summary>
  internal static HandleRef swigRelease(AudioClusterNodeDynamicModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AudioClusterNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle makes repeat calls do nothing, and only an owning wrapper reaches the delete
  /// call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_avdecc_entity_model_AudioClusterNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setting null sends a zero handle, and a zero pointer on get returns null.
  /// </summary>
  public AvdeccFixedString objectName { set { avdeccPINVOKE.la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value)); } get { global::System.IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_get(swigCPtr); AvdeccFixedString ret = (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);return ret; } 
  }
}
}
