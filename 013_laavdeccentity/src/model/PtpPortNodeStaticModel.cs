/*
 * Wraps a pointer to a native PTP port node record and exposes its fields as properties. Each
 * getter and setter calls straight through avdeccPINVOKE, so nothing is cached on the managed
 * side. swigCMemOwn decides whether Dispose deletes the native object: both public constructors
 * create an owned object, while the getters here wrap sub-fields with ownership false. swigRelease
 * hands the pointer to a new owner by clearing the flag before disposing. Dispose and the
 * finalizer share one locked path that checks for a zero handle first, so disposing twice does
 * nothing more.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class PtpPortNodeStaticModel : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer; after
  /// disposal it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; it is cleared
  /// before deletion or release so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpPortNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpPortNodeStaticModel obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight to the native
    // functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpPortNodeStaticModel obj) {
    if (obj != null) {
      // Releasing a pointer this wrapper does not own would hand out memory it cannot give away,
      // so it is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and the native
      // object stays alive for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PtpPortNodeStaticModel() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and reset one step when two threads dispose at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_avdecc_entity_model_PtpPortNodeStaticModel(swigCPtr);
        }
        // The handle is zeroed even for borrowed objects, so every later Dispose skips straight
        // past the check.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_get(swigCPtr);
      // The wrapper is created with ownership false, so its own Dispose never frees the field it
      // points into.
      return (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  public ushort portNumber {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_get(swigCPtr);
    } 
  }

  public PtpPortType portType {
    set {
      // The enum crosses as its int value; the getter casts back without a range check, so an
      // unknown native value becomes an unnamed enum value.
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_portType_set(swigCPtr, (int)value);
    } 
    get {
      PtpPortType ret = (PtpPortType)avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_portType_get(swigCPtr);
      return ret;
    } 
  }

  public global::PtpPortFlags flags {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_flags_set(swigCPtr, global::PtpPortFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_flags_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::PtpPortFlags(cPtr, false);
    } 
  }

  public ushort avbInterfaceIndex {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get(swigCPtr);
    } 
  }

  public global::MacAddress profileIdentifier {
    set {
      avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_set(swigCPtr, global::MacAddress.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public PtpPortNodeStaticModel() : this(avdeccPINVOKE.new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_0(), true) {
  }

  public PtpPortNodeStaticModel(PtpPortNodeStaticModel other) : this(avdeccPINVOKE.new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_1(PtpPortNodeStaticModel.getCPtr(other)), true) {
    // Errors raised during the native copy are stored in SWIGPendingException and rethrown here as
    // a managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
