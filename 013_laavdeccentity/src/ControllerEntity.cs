/*
 * Wraps a native controller entity so managed code can drive advertising, discovery and delegate
 * registration through native calls. Each method forwards this class's own native handle to a
 * matching native function. Optional interface indexes are copied into a short-lived unmanaged
 * buffer, and some calls rethrow an exception the native side recorded. The base class holds a
 * separate, upcast handle, so inherited Entity methods reach the same object through that pointer.
 */
namespace la.avdecc.entity {
using std.chrono;
using la.avdecc;
using la.avdecc.entity.controller;
using System.Text.Json.Serialization;

using System;
using System.Runtime.InteropServices;

public class ControllerEntity : LocalEntity {
  /// <summary>
  /// Raw controller pointer, kept beside the base's upcast pointer; reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by the native upcast, while this class stores the
  /// raw one; cMemoryOwn lands in the shared swigCMemOwn flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControllerEntity(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.talvoto_entity_ControllerEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(ControllerEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle instead of throwing, and the former handle is returned. A non-owning wrapper
  /// throws; null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(ControllerEntity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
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
        // An owning wrapper cannot be disposed here. The flag is cleared first, so a repeat call,
        // such as the finalizer's, skips this branch. This call still throws before the handle is
        // zeroed or the base is disposed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool enableEntityAdvertising(uint availableDuration, ushort? interfaceIndex) {
    IntPtr optional_interfaceIndex = IntPtr.Zero;
    try {
// Null sends a zero pointer. Otherwise the ushort is copied into unmanaged memory, which the
// finally block frees once the call returns, even if it throws.
if (interfaceIndex != null) {
optional_interfaceIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
Marshal.StructureToPtr((ushort)interfaceIndex, optional_interfaceIndex, false);
}
      return avdeccPINVOKE.talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_0(swigCPtr, availableDuration, optional_interfaceIndex);
}
 finally {
      if (optional_interfaceIndex != IntPtr.Zero) {
        Marshal.FreeHGlobal(optional_interfaceIndex);
      }
    }
  }

  public override bool enableEntityAdvertising(uint availableDuration) {
    return avdeccPINVOKE.talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_1(swigCPtr, availableDuration);
  }

  public override void disableEntityAdvertising(ushort? interfaceIndex) {
    IntPtr optional_interfaceIndex = IntPtr.Zero;
    try {
if (interfaceIndex != null) {
optional_interfaceIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
Marshal.StructureToPtr((ushort)interfaceIndex, optional_interfaceIndex, false);
}
      avdeccPINVOKE.talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_0(swigCPtr, optional_interfaceIndex);
}
 finally {
      if (optional_interfaceIndex != IntPtr.Zero) {
        Marshal.FreeHGlobal(optional_interfaceIndex);
      }
    }
  }

  public override void disableEntityAdvertising() {
    avdeccPINVOKE.talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_1(swigCPtr);
  }

  public override bool discoverRemoteEntities() {
    return avdeccPINVOKE.talvoto_entity_ControllerEntity_discoverRemoteEntities(swigCPtr);
  }

  public override bool discoverRemoteEntity(UniqueIdentifier entityID) {
    bool ret = avdeccPINVOKE.talvoto_entity_ControllerEntity_discoverRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    // Rethrows in managed code any exception the native call recorded.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool forgetRemoteEntity(UniqueIdentifier entityID) {
    bool ret = avdeccPINVOKE.talvoto_entity_ControllerEntity_forgetRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setAutomaticDiscoveryDelay(milliseconds delay) {
    avdeccPINVOKE.talvoto_entity_ControllerEntity_setAutomaticDiscoveryDelay(swigCPtr, milliseconds.getCPtr(delay));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setControllerDelegate(controller.Delegate delegate_) {
    // Passing null sends a zero pointer, because getCPtr maps null to IntPtr.Zero.
    avdeccPINVOKE.talvoto_entity_ControllerEntity_setControllerDelegate(swigCPtr, controller.Delegate.getCPtr(delegate_));
  }

}

}
