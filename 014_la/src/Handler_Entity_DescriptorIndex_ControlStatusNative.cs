/*
 * Wraps a pointer to a native callback that takes an entity, a descriptor index and a control
 * status, so managed code can call it directly or as an Action delegate. The wrapper records
 * whether it owns the native object. Dispose or the finalizer deletes that object through the
 * interop layer only when it is owned. swigRelease hands the pointer to a new owner by clearing
 * ownership first.
 */
using System;
using System.Runtime.InteropServices;
using la.avdecc.controller;
using la.avdecc.entity;

public class Handler_Entity_DescriptorIndex_ControlStatusNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Handler_Entity_DescriptorIndex_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public void Invoke(ControlledEntity entity, ushort descriptorIndex, LocalEntity.ControlStatus controlStatus) {
    // The status enum crosses the native boundary as its int value.
    avdeccControllerPINVOKE.Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, (int)controlStatus);
  }

  public Action<ControlledEntity, ushort, LocalEntity.ControlStatus> ToAction() {
    var handler = new InvokeClosure();
    handler.instance = this;
    // The delegate holds this wrapper through the closure, so the finalizer cannot free the native
    // callback while the delegate lives.
    return new Action<ControlledEntity, ushort, LocalEntity.ControlStatus>(handler.InvokeHandler);
  }

  public static HandleRef getCPtr(Handler_Entity_DescriptorIndex_ControlStatusNative obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Handler_Entity_DescriptorIndex_ControlStatusNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Ownership of the native memory cannot be released because it is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes this wrapper's handle without
      // deleting the native object, and the saved handle passes to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~Handler_Entity_DescriptorIndex_ControlStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent disposal delete the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_DescriptorIndex_ControlStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private sealed class InvokeClosure {
    public Handler_Entity_DescriptorIndex_ControlStatusNative instance;

    public void InvokeHandler(ControlledEntity entity, ushort descriptorIndex, LocalEntity.ControlStatus status) {
      instance.Invoke(entity, descriptorIndex, status);
    }
  }
}
