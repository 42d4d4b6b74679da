/*
 * Wraps a native record of a stream's dynamic state (flag booleans, identifiers, addresses and
 * several optional values). Its properties read and write the native fields through avdeccPINVOKE
 * on every access. Ownership follows swigCMemOwn: the two public constructors own what they
 * allocate, getters return borrowed wrappers over sub-objects, and swigRelease passes the pointer
 * to another owner. Optional fields cross as pointers: a zero pointer means no value, and
 * otherwise it addresses a temporary unmanaged copy that the setter frees once the call returns.
 * Equals asks the native side to compare the two records.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamDynamicInfo : IDisposable {
  /// <summary>
  /// Holds the native pointer; becomes IntPtr.Zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamDynamicInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamDynamicInfo obj) {
    // Null maps to a zero handle, which is what Equals and the copy constructor pass for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamDynamicInfo obj) {
    if (obj != null) {
      // Only an owning wrapper may give its pointer away.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means the Dispose call below zeroes the handle without deleting
      // the object being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamDynamicInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes the delete-and-reset step so a finalizer and an explicit Dispose cannot both
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_avdecc_entity_model_StreamDynamicInfo(swigCPtr);
        }
        // Resetting to zero makes every further Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isClassB {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_isClassB_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_isClassB_get(swigCPtr);
    } 
  }

  public bool hasSavedState {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_get(swigCPtr);
    } 
  }

  public bool doesSupportEncrypted {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_get(swigCPtr);
    } 
  }

  public bool arePdusEncrypted {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_get(swigCPtr);
    } 
  }

  public bool hasSrpRegistrationFailed {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get(swigCPtr);
    } 
  }

  public global::StreamInfoFlags _streamInfoFlags {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_set(swigCPtr, global::StreamInfoFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_get(swigCPtr);
      // The wrapper borrows the embedded field (ownership false) and never frees it.
      return (cPtr == IntPtr.Zero) ? null : new global::StreamInfoFlags(cPtr, false);
    } 
  }

  public la.avdecc.UniqueIdentifier streamID {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamID_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public uint? msrpAccumulatedLatency {
    set {
      // An empty nullable reaches the native setter as IntPtr.Zero; for example, setting null
      // allocates nothing and passes a zero pointer.
      IntPtr ptrValue = IntPtr.Zero;
      if (value.HasValue) {
        // Marshal.SizeOf on a uint is 4, so four bytes of unmanaged memory hold the value during
        // the call.
        ptrValue = Marshal.AllocHGlobal(Marshal.SizeOf(value.Value));
        Marshal.StructureToPtr(value.Value, ptrValue, false);
      }
      // The finally frees the temporary block even if the native call throws, so the pointer is
      // valid only for the length of the call.
      try {
        avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set(swigCPtr, ptrValue);
      } finally {
        if (ptrValue != IntPtr.Zero) {
          Marshal.FreeHGlobal(ptrValue);
        }
      }
    } 
    get {
      IntPtr ptrValue = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get(swigCPtr);
      // A non-zero pointer is read back as a 4-byte uint; a zero pointer means the native optional
      // is empty and yields null.
      return (ptrValue == IntPtr.Zero) ? default(uint?) : Marshal.PtrToStructure<uint>(ptrValue);
    } 
  }

  public global::MacAddress streamDestMac {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_set(swigCPtr, global::MacAddress.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
    } 
  }

  public MsrpFailureCode? msrpFailureCode {
    set {
      IntPtr ptrValue = IntPtr.Zero;
      if (value.HasValue) {
        // This enum travels as a single byte, written after a (byte) cast, so one byte of
        // unmanaged memory is enough.
        ptrValue = Marshal.AllocHGlobal(1);
        Marshal.WriteByte(ptrValue, (byte)value.Value);
      }
      try {
        avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_set(swigCPtr, ptrValue);
      } finally {
        if (ptrValue != IntPtr.Zero) {
          Marshal.FreeHGlobal(ptrValue);
        }
      }
    } 
    get {
      IntPtr ptrValue = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_get(swigCPtr);
      // The single byte is read and cast back to the enum; a zero pointer gives null.
      return (ptrValue != IntPtr.Zero) ? (MsrpFailureCode?)(MsrpFailureCode)Marshal.ReadByte(ptrValue) : default(MsrpFailureCode?);
    } 
  }

  public ulong? msrpFailureBridgeID {
    set {
      IntPtr ptrValue = IntPtr.Zero;
      if (value.HasValue) {
        // For a ulong, SizeOf is 8, so eight bytes are allocated and copied.
        ptrValue = Marshal.AllocHGlobal(Marshal.SizeOf(value.Value));
        Marshal.StructureToPtr(value.Value, ptrValue, false);
      }
      try {
        avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set(swigCPtr, ptrValue);
      } finally {
        if (ptrValue != IntPtr.Zero) {
          Marshal.FreeHGlobal(ptrValue);
        }
      }
    } 
    get {
      IntPtr ptrValue = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get(swigCPtr);
      // Reads eight bytes as a ulong when present, otherwise null.
      return (ptrValue == IntPtr.Zero) ? default(ulong?) : Marshal.PtrToStructure<ulong>(ptrValue);
    } 
  }

  public ushort? streamVlanID {
    set {
      IntPtr ptrValue = IntPtr.Zero;
      if (value.HasValue) {
        // For a ushort, SizeOf is 2, so two bytes are allocated and copied.
        ptrValue = Marshal.AllocHGlobal(Marshal.SizeOf(value.Value));
        Marshal.StructureToPtr(value.Value, ptrValue, false);
      }
      try {
        avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_set(swigCPtr, ptrValue);
      } finally {
        if (ptrValue != IntPtr.Zero) {
          Marshal.FreeHGlobal(ptrValue);
        }
      }
    } 
    get {
      IntPtr ptrValue = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_get(swigCPtr);
      // Reads two bytes as a ushort when present, otherwise null.
      return (ptrValue == IntPtr.Zero) ? default(ushort?) : Marshal.PtrToStructure<ushort>(ptrValue);
    } 
  }

  public global::StreamInfoFlagsEx streamInfoFlagsEx {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set(swigCPtr, global::StreamInfoFlagsEx.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamInfoFlagsEx(cPtr, false);
    } 
  }

  public ProbingStatus? probingStatus {
    set {
      IntPtr ptrValue = IntPtr.Zero;
      if (value.HasValue) {
        // Uses the same one-byte scheme as msrpFailureCode.
        ptrValue = Marshal.AllocHGlobal(1);
        Marshal.WriteByte(ptrValue, (byte)value.Value);
      }
      try {
        avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_probingStatus_set(swigCPtr, ptrValue);
      } finally {
        if (ptrValue != IntPtr.Zero) {
          Marshal.FreeHGlobal(ptrValue);
        }
      }
    } 
    get {
      IntPtr ptrValue = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_probingStatus_get(swigCPtr);
      // Reads the one byte back into the enum when present, otherwise null.
      return (ptrValue != IntPtr.Zero) ? (ProbingStatus?)(ProbingStatus)Marshal.ReadByte(ptrValue) : default(ProbingStatus?);
    } 
  }

  public la.avdecc.protocol.AcmpStatus acmpStatus {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_set(swigCPtr, la.avdecc.protocol.AcmpStatus.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_get(swigCPtr);
      // Returns a borrowed wrapper over the embedded status that does not free it.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.protocol.AcmpStatus(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper.
  /// </summary>
  public StreamDynamicInfo() : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_0(), true) {
  }

  public StreamDynamicInfo(StreamDynamicInfo other) : this(avdeccPINVOKE.new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_1(StreamDynamicInfo.getCPtr(other)), true) {
    // Errors from the native copy surface here as a managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(StreamDynamicInfo other) {
    // This overload is not an override, so object.Equals(object) and == still compare references;
    // only this method compares the native contents, and a null argument is passed as a zero
    // handle.
    bool ret = avdeccPINVOKE.la_avdecc_entity_model_StreamDynamicInfo_Equals(swigCPtr, StreamDynamicInfo.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
