/*
 * Wraps a native callback object so managed code can invoke it with a controller interface, an
 * entity identifier, a command status, configuration and clock source indexes, and a clock source
 * descriptor. Each call forwards the native handles of its arguments through avdeccPINVOKE, then
 * rethrows any exception the native side left pending. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease hands that ownership to the
 * caller while emptying this wrapper.
 */
namespace la.avdecc {

using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative obj) {
    if (obj != null) {
      // Release requires ownership, so a pointer this wrapper does not own cannot be handed on as
      // owned.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose stops Dispose from deleting the object whose pointer is
      // returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes disposal, and zeroing the handle afterward makes any later call do
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor>(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative instance) {
    // The lambda captures this wrapper, so the wrapper stays reachable as long as the delegate is
    // held.
    return (arg0, arg1, executorStatus, configurationIndex, clockSourceIndex, clockSourceDescriptor) => instance.Invoke(arg0, arg1, executorStatus, configurationIndex, clockSourceIndex, clockSourceDescriptor);
  }

  public void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.AemCommandStatus executorStatus, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.ClockSourceDescriptor clockSourceDescriptor) {
    avdeccPINVOKE.Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), (int)executorStatus, configurationIndex, clockSourceIndex, la.avdecc.entity.model.ClockSourceDescriptor.getCPtr(clockSourceDescriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
