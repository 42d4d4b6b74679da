/*
 * Wraps a native entity and its two nested records, the common information and the per-interface
 * information, each behind a HandleRef plus an ownership flag. An owning wrapper deletes its
 * native object on Dispose or finalization, while a non-owning one only forgets the pointer.
 * Entity getters return either wrappers without ownership over native storage or owning wrappers
 * around values the native side hands back. Optional values travel as pointers, where a zero
 * pointer means absent. Several calls check afterwards for a recorded native exception and rethrow
 * it.
 */
namespace la.avdecc.entity {
using std.chrono;
using la.avdecc;
using la.avdecc.entity;
using System.Text.Json.Serialization;

using System;
using System.Runtime.InteropServices;

public class Entity : IDisposable {
  /// <summary>
  /// Native pointer. It is reset to zero after disposal, so later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so derived wrappers and
  /// swigRelease can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Entity(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Entity obj) {
    // Null maps to a zero handle, which is how null arguments reach the native side as null
    // pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. Clearing the flag before Dispose stops the native delete, and the
  /// still-valid handle is returned to the caller. Throws for a non-owning wrapper; null yields a
  /// zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Entity obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Entity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both deleting. The flag is cleared
    // before the native delete, and the handle is zeroed in either case, so a second call does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_Entity(swigCPtr);
        }
        swigCPtr =  new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ushort GlobalAvbInterfaceIndex {
    get {
      // Fetched from the native side on every read; nothing is cached in managed code.
      return avdeccPINVOKE.talvoto_entity_Entity_GlobalAvbInterfaceIndex_get();
    } 
  }

  /// <summary>
  /// No exception check follows this call, unlike setters such as setEntityCapabilities.
  /// </summary>
  public virtual void removeInterfaceInformation(ushort interfaceIndex) {
    avdeccPINVOKE.talvoto_entity_Entity_removeInterfaceInformation(swigCPtr, interfaceIndex);
  }

  public CommonInformation getCommonInformation() {
    // Wrapped without ownership, so disposing the result frees no native memory.
    return new CommonInformation(avdeccPINVOKE.talvoto_entity_Entity_getCommonInformation(swigCPtr), false);
  }

  public bool hasInterfaceIndex(ushort interfaceIndex) {
    return avdeccPINVOKE.talvoto_entity_Entity_hasInterfaceIndex(swigCPtr, interfaceIndex);
  }

  public InterfaceInformation getInterfaceInformation(ushort interfaceIndex) {
    // Also wrapped without ownership. If the native call recorded an exception, it is rethrown
    // before the wrapper is returned.
    InterfaceInformation ret = new InterfaceInformation(avdeccPINVOKE.talvoto_entity_Entity_getInterfaceInformation(swigCPtr, interfaceIndex), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InterfaceInformationMap getInterfacesInformation() {
    // Wrapped without ownership, so disposing the map does not free it.
    return new InterfaceInformationMap(avdeccPINVOKE.talvoto_entity_Entity_getInterfacesInformation(swigCPtr), false);
  }

  public UniqueIdentifier getEntityID() {
    // Unlike the getters above, this owns the value it wraps. Each call yields a separate wrapper
    // that frees its own native memory when disposed or finalized.
    return new UniqueIdentifier(avdeccPINVOKE.talvoto_entity_Entity_getEntityID(swigCPtr), true);
  }

  public MacAddress getMacAddress(ushort interfaceIndex) {
    return new MacAddress(avdeccPINVOKE.talvoto_entity_Entity_getMacAddress(swigCPtr, interfaceIndex), true);
  }

  public MacAddress getAnyMacAddress() {
    // Owning wrapper. If a native exception was recorded, it is rethrown, and the wrapper already
    // created is left to its finalizer.
    MacAddress ret = new MacAddress(avdeccPINVOKE.talvoto_entity_Entity_getAnyMacAddress(swigCPtr), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UniqueIdentifier getEntityModelID() {
    return new UniqueIdentifier(avdeccPINVOKE.talvoto_entity_Entity_getEntityModelID(swigCPtr), true);
  }

  public EntityCapabilities getEntityCapabilities() {
    return new EntityCapabilities(avdeccPINVOKE.talvoto_entity_Entity_getEntityCapabilities(swigCPtr), true);
  }

  public ushort getTalkerStreamSources() {
    // Counts come back by value, so no wrapper or ownership is involved.
    return avdeccPINVOKE.talvoto_entity_Entity_getTalkerStreamSources(swigCPtr);
  }

  public TalkerCapabilities getTalkerCapabilities() {
    return new TalkerCapabilities(avdeccPINVOKE.talvoto_entity_Entity_getTalkerCapabilities(swigCPtr), true);
  }

  public ushort getListenerStreamSinks() {
    return avdeccPINVOKE.talvoto_entity_Entity_getListenerStreamSinks(swigCPtr);
  }

  public ListenerCapabilities getListenerCapabilities() {
    return new ListenerCapabilities(avdeccPINVOKE.talvoto_entity_Entity_getListenerCapabilities(swigCPtr), true);
  }

  public ControllerCapabilities getControllerCapabilities() {
    return new ControllerCapabilities(avdeccPINVOKE.talvoto_entity_Entity_getControllerCapabilities(swigCPtr), true);
  }

  public ushort? getIdentifyControlIndex() {
    // A zero pointer means no value and becomes null; otherwise the ushort is copied out of native
    // memory.
    IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getIdentifyControlIndex(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ushort?(Marshal.PtrToStructure<ushort>(cPtr));
  }

  public UniqueIdentifier getAssociationID() {
    IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getAssociationID(swigCPtr);
    // Null when the native side reports no value. A present value is wrapped with ownership,
    // unlike the matching CommonInformation property.
    return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, true);
  }

  /// <summary>
  /// Static, so it needs no entity instance. useDeprecatedAlgorithm is passed straight to the
  /// native call, and any recorded exception is rethrown.
  /// </summary>
  public static UniqueIdentifier generateEID(MacAddress macAddress, ushort progID, bool useDeprecatedAlgorithm) {
    UniqueIdentifier ret = new UniqueIdentifier(avdeccPINVOKE.talvoto_entity_Entity_generateEID(MacAddress.getCPtr(macAddress), progID, useDeprecatedAlgorithm), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native entity from the two records and owns it. An exception recorded during
  /// native construction is rethrown from the constructor body.
  /// </summary>
  public Entity(Entity.CommonInformation commonInformation, InterfaceInformationMap interfacesInformation) : this(avdeccPINVOKE.new_talvoto_entity_Entity__SWIG_0(Entity.CommonInformation.getCPtr(commonInformation), InterfaceInformationMap.getCPtr(interfacesInformation)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEntityCapabilities(EntityCapabilities entityCapabilities) {
    avdeccPINVOKE.talvoto_entity_Entity_setEntityCapabilities(swigCPtr, EntityCapabilities.getCPtr(entityCapabilities));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAssociationID(UniqueIdentifier associationID) {
    // A null associationID is sent as a zero pointer.
    avdeccPINVOKE.talvoto_entity_Entity_setAssociationID(swigCPtr, UniqueIdentifier.getCPtr(associationID));
  }

  public virtual void setValidTime(byte validTime, ushort? interfaceIndex) {
    IntPtr optional_interfaceIndex = IntPtr.Zero;
    try {
// Null sends a zero pointer. Otherwise the index is staged in unmanaged memory that is freed after
// the call returns. The one-argument overload below uses a separate native entry point.
if (interfaceIndex != null) {
optional_interfaceIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
Marshal.StructureToPtr((ushort)interfaceIndex, optional_interfaceIndex, false);
}
      avdeccPINVOKE.talvoto_entity_Entity_setValidTime__SWIG_0(swigCPtr, validTime, optional_interfaceIndex);
}
 finally {
      if (optional_interfaceIndex != IntPtr.Zero) {
        Marshal.FreeHGlobal(optional_interfaceIndex);
      }
    }
  }

  public virtual void setValidTime(byte validTime) {
    avdeccPINVOKE.talvoto_entity_Entity_setValidTime__SWIG_1(swigCPtr, validTime);
  }

  public virtual void setGptpGrandmasterID(UniqueIdentifier gptpGrandmasterID, ushort interfaceIndex) {
    // Unlike setGptpDomainNumber, this call checks for a recorded native exception afterwards.
    avdeccPINVOKE.talvoto_entity_Entity_setGptpGrandmasterID(swigCPtr, UniqueIdentifier.getCPtr(gptpGrandmasterID), interfaceIndex);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setGptpDomainNumber(byte gptpDomainNumber, ushort interfaceIndex) {
    avdeccPINVOKE.talvoto_entity_Entity_setGptpDomainNumber(swigCPtr, gptpDomainNumber, interfaceIndex);
  }

  /// <summary>
  /// Copy constructor: it creates a new, owned native entity from arg0's native object, and a null
  /// arg0 is sent as a zero pointer.
  /// </summary>
  public Entity(Entity arg0) : this(avdeccPINVOKE.new_talvoto_entity_Entity__SWIG_1(Entity.getCPtr(arg0)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper over a native record of entity-wide fields. Each property reads or writes the native
  /// storage directly; nothing is cached here.
  /// </summary>
  public class CommonInformation : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CommonInformation(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(CommonInformation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(CommonInformation obj) {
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

    ~CommonInformation() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Same pattern as Entity.Dispose: delete only when owned, then zero the handle so repeated
      // calls do nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_talvoto_entity_Entity_CommonInformation(swigCPtr);
          }
          swigCPtr =  new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter wraps the returned pointer without ownership, or returns null for a zero pointer.
    /// The setter passes the value's pointer, or zero for null.
    /// </summary>
    public UniqueIdentifier entityID {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityID_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
      } 
    }

    public UniqueIdentifier entityModelID {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityModelID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityModelID_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
      } 
    }

    public EntityCapabilities entityCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityCapabilities_set(swigCPtr, EntityCapabilities.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityCapabilities_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new EntityCapabilities(cPtr, false);
      } 
    }

    /// <summary>
    /// Plain number, copied by value in both directions.
    /// </summary>
    public ushort talkerStreamSources {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerStreamSources_set(swigCPtr, value);
      } 
      get {
        return avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerStreamSources_get(swigCPtr);
      } 
    }

    public TalkerCapabilities talkerCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerCapabilities_set(swigCPtr, TalkerCapabilities.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerCapabilities_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new TalkerCapabilities(cPtr, false);
      } 
    }

    public ushort listenerStreamSinks {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set(swigCPtr, value);
      } 
      get {
        return avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get(swigCPtr);
      } 
    }

    public ListenerCapabilities listenerCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerCapabilities_set(swigCPtr, ListenerCapabilities.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerCapabilities_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ListenerCapabilities(cPtr, false);
      } 
    }

    public ControllerCapabilities controllerCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_controllerCapabilities_set(swigCPtr, ControllerCapabilities.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_controllerCapabilities_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ControllerCapabilities(cPtr, false);
      } 
    }

    /// <summary>
    /// Optional field. Setting null passes a zero pointer, while a value is staged in unmanaged
    /// memory that is freed after the call. Reading maps a zero pointer back to null.
    /// </summary>
    public ushort? identifyControlIndex {
      set {
        IntPtr optional_identifyControlIndex = IntPtr.Zero;
        try {
if (value != null) {
optional_identifyControlIndex = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ushort)));
Marshal.StructureToPtr((ushort)value, optional_identifyControlIndex, false);
}
          avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_identifyControlIndex_set(swigCPtr, optional_identifyControlIndex);
}
 finally {
          if (optional_identifyControlIndex != IntPtr.Zero) {
            Marshal.FreeHGlobal(optional_identifyControlIndex);
          }
        }
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_identifyControlIndex_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ushort?(Marshal.PtrToStructure<ushort>(cPtr));
      } 
    }

    public UniqueIdentifier associationID {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_associationID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_associationID_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
      } 
    }

    /// <summary>
    /// Allocates a fresh native record that this wrapper owns and deletes on dispose.
    /// </summary>
    public CommonInformation() : this(avdeccPINVOKE.new_talvoto_entity_Entity_CommonInformation(), true) {
    }
  }

  /// <summary>
  /// Wrapper over a native per-interface record, following the same ownership and property rules as
  /// CommonInformation.
  /// </summary>
  public class InterfaceInformation : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public InterfaceInformation(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(InterfaceInformation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(InterfaceInformation obj) {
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

    ~InterfaceInformation() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Deletes the native record only when owned; the handle is zeroed either way.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_talvoto_entity_Entity_InterfaceInformation(swigCPtr);
          }
          swigCPtr =  new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public MacAddress macAddress {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_macAddress_set(swigCPtr, MacAddress.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_macAddress_get(swigCPtr);
        // Returns a wrapper without ownership, or null when the native getter yields a zero
        // pointer.
        return (cPtr == IntPtr.Zero) ? null : new MacAddress(cPtr, false);
      } 
    }

    public byte validTime {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_validTime_set(swigCPtr, value);
      } 
      get {
        return avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_validTime_get(swigCPtr);
      } 
    }

    public uint availableIndex {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_availableIndex_set(swigCPtr, value);
      } 
      get {
        return avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_availableIndex_get(swigCPtr);
      } 
    }

    public UniqueIdentifier gptpGrandmasterID {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
      } 
    }

    /// <summary>
    /// Optional byte that follows the same zero-pointer convention as identifyControlIndex, using a
    /// one-byte buffer.
    /// </summary>
    public byte? gptpDomainNumber {
      set {
        IntPtr optional_gptpDomainNumber = IntPtr.Zero;
        try {
if (value != null) {
optional_gptpDomainNumber = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(byte)));
Marshal.StructureToPtr((byte)value, optional_gptpDomainNumber, false);
}
          avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_set(swigCPtr, optional_gptpDomainNumber);
}
 finally {
          if (optional_gptpDomainNumber != IntPtr.Zero) {
            Marshal.FreeHGlobal(optional_gptpDomainNumber);
          }
        }
      } 
      get {
        IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new byte?(Marshal.PtrToStructure<byte>(cPtr));
      } 
    }

    /// <summary>
    /// Allocates a native record owned by this wrapper.
    /// </summary>
    public InterfaceInformation() : this(avdeccPINVOKE.new_talvoto_entity_Entity_InterfaceInformation(), true) {
    }
  }

}

}
