/*
 * Wraps a native record of an input stream's connection, holding the talker stream it is bound to
 * and a connection state. Each property reads or writes the native field directly: talkerStream
 * returns a borrowed wrapper over the embedded identification, while state crosses as an int. The
 * constructors own their allocation, and swigRelease and Dispose follow the same ownership rules
 * as the other model wrappers.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamInputConnectionInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; getters elsewhere that wrap this type with false
  /// leave it alive.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputConnectionInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputConnectionInfo obj) {
    // Null becomes a zero handle, as Equals relies on for a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputConnectionInfo obj) {
    if (obj != null) {
      // A borrowed pointer cannot be handed over.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so Dispose only empties this wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamInputConnectionInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps deletion to a single caller.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_avdecc_entity_model_StreamInputConnectionInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamIdentification talkerStream {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_set(swigCPtr, StreamIdentification.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_get(swigCPtr);
      // The returned wrapper points into this record with ownership false and never frees it.
      return (cPtr == IntPtr.Zero) ? null : new StreamIdentification(cPtr, false);
    } 
  }

  public StreamInputConnectionInfo.State state {
    set {
      // The enum is passed as its int value, and the getter casts the raw int back without
      // checking it.
      avdeccPINVOKE.la_avdecc_entity_model_StreamInputConnectionInfo_state_set(swigCPtr, (int)value);
    } 
    get {
      StreamInputConnectionInfo.State ret = (StreamInputConnectionInfo.State)avdeccPINVOKE.la_avdecc_entity_model_StreamInputConnectionInfo_state_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Members take the implicit values 0, 1 and 2, which the casts in state depend on, so inserting
  /// or reordering members changes what each native value means.
  /// </summary>
  public enum State {
    NotConnected,
    FastConnecting,
    Connected
  }

  public StreamInputConnectionInfo() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_0(), true) {
  }

  public StreamInputConnectionInfo(StreamInputConnectionInfo other) : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_1(StreamInputConnectionInfo.getCPtr(other)), true) {
    // A native error during the copy is rethrown here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(StreamInputConnectionInfo other) {
    // An overload rather than an override, so == and object.Equals still compare references; this
    // method compares contents on the native side.
    bool ret = avdeccPINVOKE.la_avdecc_entity_model_StreamInputConnectionInfo_Equals(swigCPtr, StreamInputConnectionInfo.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
