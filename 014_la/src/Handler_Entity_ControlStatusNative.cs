/*
 * Owns a native control-status handler built from a managed handler or a plain callback, and lets
 * managed code invoke it. Constructing it takes over the managed handler's native pointer. Dispose
 * or the finalizer then deletes the native object once, unless swigRelease hands it on first.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_ControlStatusNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Handler_Entity_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// handler is released before the native constructor runs, so it must own its memory and
  /// afterwards holds a zero pointer. Any exception raised natively during construction is rethrown
  /// here.
  /// </summary>
  public Handler_Entity_ControlStatusNative(Handler_Entity_ControlStatus handler) : this(avdeccControllerPINVOKE.new_Handler_Entity_ControlStatusNative(Handler_Entity_ControlStatus.swigRelease(handler)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public Handler_Entity_ControlStatusNative(Action<la.avdecc.entity.LocalEntity.ControlStatus> callback) : this(new Handler_Entity_ControlStatus.Action(callback)) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Handler_Entity_ControlStatusNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Handler_Entity_ControlStatusNative obj) {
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

  ~Handler_Entity_ControlStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_ControlStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned delegate captures instance and keeps it alive while the delegate is referenced;
  /// calling it after Dispose passes a zero pointer.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.LocalEntity.ControlStatus>(Handler_Entity_ControlStatusNative instance) {
    return status => instance.Invoke(status);
  }

  public void Invoke(la.avdecc.entity.LocalEntity.ControlStatus status) {
    // The enum crosses as its int value, the same form the director callback converts back on the
    // managed side.
    avdeccControllerPINVOKE.Handler_Entity_ControlStatusNative_Invoke(swigCPtr, (int)status);
  }
}
