/*
 * Exposes the native AVDECC controller to managed code through thin wrappers. Each method turns
 * its arguments into native handles with the matching getCPtr helper, casts enum arguments to int,
 * calls one avdeccControllerPINVOKE entry point on the swigCPtr handle, and wraps any native
 * object it gets back in a managed class that owns it. A native failure does not come back as a
 * return value. It is stored as a pending exception, and most methods check for one right after
 * the call and throw it on the calling thread. The nested Observer receives controller events and
 * forwards them to the native observer; its Dispose and swigRelease decide which side deletes the
 * native object.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {
public partial class Controller : global::ControllerSubject, VirtualControlledEntityInterface {
  /// <summary>
  /// Loads the virtual entities saved in a network-state JSON file; flags is passed by its native
  /// handle. The result pairs a DeserializationError with a string and is wrapped with ownership
  /// set to true, so the managed tuple frees the native copy. continueOnError is handed straight to
  /// native code, and the managed side neither reads nor enforces it.
  /// </summary>
  public virtual Tuple_DeserializationError_String loadVirtualEntitiesFromJsonNetworkState(string filePath, Flags flags, bool continueOnError) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(swigCPtr, filePath, Flags.getCPtr(flags), continueOnError), true);
    // The native call records any exception it raises instead of throwing across the boundary.
    // This check rethrows it here, so the tuple already built above is dropped and never returned.
    // Without this line the caller would get a result and would not see the failure.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads one virtual entity from a JSON file and returns the same owned
  /// DeserializationError/string tuple as the network-state loader, using the same
  /// pending-exception check.
  /// </summary>
  public virtual Tuple_DeserializationError_String loadVirtualEntityFromJson(string filePath, Flags flags) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_loadVirtualEntityFromJson(swigCPtr, filePath, Flags.getCPtr(flags)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caches an entity model read from filePath, with isBinaryFormat choosing how the file is
  /// parsed. It maps to the native overload numbered _SWIG_0, the one that takes the format flag.
  /// </summary>
  public virtual Tuple_DeserializationError_String cacheEntityModelFile(string filePath, bool isBinaryFormat) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_0(swigCPtr, filePath, isBinaryFormat), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without isBinaryFormat calls the separate native entry _SWIG_1, so any default
  /// format is chosen on the native side and not in this class.
  /// </summary>
  public virtual Tuple_DeserializationError_String cacheEntityModelFile(string filePath) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_1(swigCPtr, filePath), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a virtual entity from an entity model file and lets the supplied VirtualEntityBuilder,
  /// passed as a native handle, shape the result. A null builder becomes a zero handle through
  /// getCPtr, and what native code does with that is decided there.
  /// </summary>
  public virtual Tuple_DeserializationError_String createVirtualEntityFromEntityModelFile(string filePath, la.avdecc.controller.model.VirtualEntityBuilder builder, bool isBinaryFormat) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_0(swigCPtr, filePath, la.avdecc.controller.model.VirtualEntityBuilder.getCPtr(builder), isBinaryFormat), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without isBinaryFormat, so it maps to the native _SWIG_1 entry
  /// and leaves the format to native code.
  /// </summary>
  public virtual Tuple_DeserializationError_String createVirtualEntityFromEntityModelFile(string filePath, la.avdecc.controller.model.VirtualEntityBuilder builder) {
    Tuple_DeserializationError_String ret = new Tuple_DeserializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_1(swigCPtr, filePath, la.avdecc.controller.model.VirtualEntityBuilder.getCPtr(builder)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native controller to refresh the entity with this ID and returns its bool result
  /// unchanged. A pending native exception is thrown before that bool reaches the caller.
  /// </summary>
  public virtual bool refreshEntity(UniqueIdentifier entityID) {
    bool ret = avdeccControllerPINVOKE.la_avdecc_controller_Controller_refreshEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a previously loaded virtual entity by ID. It returns the native bool and uses the same
  /// pending-exception check as the loaders.
  /// </summary>
  public virtual bool unloadVirtualEntity(UniqueIdentifier entityID) {
    bool ret = avdeccControllerPINVOKE.la_avdecc_controller_Controller_unloadVirtualEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static helper that needs no Controller instance. It picks a stream format from
  /// availableFormats that best matches desiredStreamFormat. The clockValidator receives two bools
  /// and returns a bool, and native code calls back into it while choosing.
  /// </summary>
  public static la.avdecc.entity.model.StreamFormat chooseBestStreamFormat(StreamFormatSet availableFormats, la.avdecc.entity.model.StreamFormat desiredStreamFormat, System.Func<bool, bool, bool> clockValidator) {
    // The Func is wrapped first in a Handler_bool_bool.Action and then turned into a native handle
    // through Handler_bool_boolNative. The chosen format comes back as a new StreamFormat that
    // owns its native memory.
    la.avdecc.entity.model.StreamFormat ret = new la.avdecc.entity.model.StreamFormat(avdeccControllerPINVOKE.la_avdecc_controller_Controller_chooseBestStreamFormat(StreamFormatSet.getCPtr(availableFormats), la.avdecc.entity.model.StreamFormat.getCPtr(desiredStreamFormat), Handler_bool_boolNative.getCPtr(new Handler_bool_bool.Action(clockValidator))), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static check that passes only the format handle and returns the native verdict on whether
  /// the format is a media clock stream format.
  /// </summary>
  public static bool isMediaClockStreamFormat(la.avdecc.entity.model.StreamFormat streamFormat) {
    bool ret = avdeccControllerPINVOKE.la_avdecc_controller_Controller_isMediaClockStreamFormat(la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computes the entity model checksum of a controlled entity as a string, with checksumVersion
  /// choosing the checksum variant. The string is marshalled from native code and owns no native
  /// handle.
  /// </summary>
  public static string computeEntityModelChecksum(ControlledEntity controlledEntity, uint checksumVersion) {
    string ret = avdeccControllerPINVOKE.la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_0(ControlledEntity.getCPtr(controlledEntity), checksumVersion);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a version calls native _SWIG_1, so the version used is whatever the
  /// native default is.
  /// </summary>
  public static string computeEntityModelChecksum(ControlledEntity controlledEntity) {
    string ret = avdeccControllerPINVOKE.la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_1(ControlledEntity.getCPtr(controlledEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The factory for a controller. Every argument is marshalled in one call: the protocol interface
  /// type becomes an int, strings pass as managed strings, and the ID, entity tree and
  /// virtual-entity interface pass as native handles.
  /// </summary>
  public static Controller create(la.avdecc.protocol.ProtocolInterface.Type protocolInterfaceType, string networkInterfaceID, ushort progID, UniqueIdentifier entityModelID, string preferedLocale, la.avdecc.entity.model.EntityTree entityModelTree, string executorName, la.avdecc.entity.controller.Interface virtualEntityInterface) {
    IntPtr cPtr = avdeccControllerPINVOKE.la_avdecc_controller_Controller_create((int)protocolInterfaceType, networkInterfaceID, progID, UniqueIdentifier.getCPtr(entityModelID), preferedLocale, la.avdecc.entity.model.EntityTree.getCPtr(entityModelTree), executorName, la.avdecc.entity.controller.Interface.getCPtr(virtualEntityInterface));
    // A zero pointer from native code means no controller was made, so null is returned instead of
    // wrapping an invalid handle. Otherwise the new Controller owns the native object and frees it
    // when disposed.
    Controller ret = (cPtr == IntPtr.Zero) ? null : new Controller(cPtr, true);
    // The check runs after the wrapper is built. If native code both returned a pointer and raised
    // an exception, the exception wins and the caller never receives the controller.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the acquire state of the target entity and records owningEntity as the owner. The
  /// AcquireState enum travels as an int, so its numeric values must match the native enum.
  /// </summary>
  public virtual void setAcquiredState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setAcquiredState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works the same way as setAcquiredState, but for lock state, with lockingEntity as the holder
  /// and LockState marshalled as an int.
  /// </summary>
  public virtual void setEntityLockedState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setEntityLockedState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)lockState, UniqueIdentifier.getCPtr(lockingEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the entity-level counters of the target entity with the counters object, passed by
  /// native handle.
  /// </summary>
  public virtual void setEntityCounters(UniqueIdentifier targetEntityID, EntityCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setEntityCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), EntityCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets counters for one AVB interface of the target entity; avbInterfaceIndex picks the
  /// interface, and any range check on it happens in native code.
  /// </summary>
  public virtual void setAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, AvbInterfaceCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setAvbInterfaceCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, AvbInterfaceCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets counters for the clock domain chosen by clockDomainIndex on the target entity.
  /// </summary>
  public virtual void setClockDomainCounters(UniqueIdentifier targetEntityID, ushort clockDomainIndex, ClockDomainCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setClockDomainCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, ClockDomainCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets counters for one input stream; streamIndex counts input streams only and is separate from
  /// the output index used below.
  /// </summary>
  public virtual void setStreamInputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, StreamInputCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamInputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, StreamInputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The output-stream counterpart. Its counters type comes from the entity.model namespace, unlike
  /// the input-stream counters.
  /// </summary>
  public virtual void setStreamOutputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamOutputCounters counters) {
    avdeccControllerPINVOKE.la_avdecc_controller_Controller_setStreamOutputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamOutputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public partial class Observer : global::ControllerObserver {
    /// <summary>
    /// Wraps an existing native observer pointer. The base class gets the pointer after it is
    /// upcast to the ControllerObserver part by native code, and this class keeps the original
    /// pointer for its own calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Observer(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef ties the pointer to this object, so the object stays reachable while a
      // native call is using the handle.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle of an observer, or a zero handle for null. Callers can therefore
    /// pass a null observer to native code without a managed exception.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Controller.Observer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership of the native observer to the caller. It returns the handle and disposes the
    /// managed wrapper without deleting the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(Controller.Observer obj) {
      if (obj != null) {
        // Ownership can be released only once, by an owner. A non-owning wrapper, or one already
        // released, throws here instead of giving away memory it does not control.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        // The handle is copied before Dispose, because Dispose resets swigCPtr to zero.
        HandleRef ptr = obj.swigCPtr;
        // Clearing the ownership flag first makes the Dispose call below skip the native delete,
        // so the pointer being returned stays valid.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        // A null observer releases as a zero handle rather than throwing.
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Frees the native observer only when this wrapper owns it, then clears the handle so any
    /// later call sees a zero pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The lock on this stops two concurrent disposals from both seeing a non-zero owned handle
      // and deleting the native object twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so re-entering Dispose on this object cannot
            // delete again.
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_Controller_Observer(swigCPtr);
          }
          // The handle is reset even for non-owning wrappers, so a second Dispose skips the whole
          // block and only reaches the base call.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base is disposed on every call, including repeat calls, so the ControllerObserver
        // part releases its own state as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each on* event method below is virtual. Its base version just forwards the event to the
    /// native observer's own handler, with the controller and entity passed as handles.
    /// </summary>
    public virtual void onTransportError(Controller controller) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onTransportError(swigCPtr, Controller.getCPtr(controller));
    }

    /// <summary>
    /// The query error enum is cast to int for the native call. This method, like the other events
    /// that pass only handles, enums or primitives, does not check for a pending exception
    /// afterwards.
    /// </summary>
    public virtual void onEntityQueryError(Controller controller, ControlledEntity entity, Controller.QueryCommandError error) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityQueryError(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)error);
    }

    public virtual void onEntityOnline(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityOnline(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    public virtual void onEntityOffline(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityOffline(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    /// <summary>
    /// Reports that a redundant AVB interface of the entity came online. The interface details pass
    /// as a handle, and a pending native exception is rethrown after the forward.
    /// </summary>
    public virtual void onEntityRedundantInterfaceOnline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation interfaceInfo) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOnline(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(interfaceInfo));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The offline counterpart passes only the interface index and does not check for a pending
    /// exception.
    /// </summary>
    public virtual void onEntityRedundantInterfaceOffline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOffline(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex);
    }

    public virtual void onEntityCapabilitiesChanged(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityCapabilitiesChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    public virtual void onEntityAssociationIDChanged(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityAssociationIDChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    /// <summary>
    /// Reports a gPTP change on one AVB interface, giving the new grandmaster ID and domain number.
    /// The ID travels as a handle and the domain as a byte.
    /// </summary>
    public virtual void onGptpChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterID, byte grandMasterDomain) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onGptpChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex, UniqueIdentifier.getCPtr(grandMasterID), grandMasterDomain);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isSubscribed tells whether the controller is now registered for unsolicited notifications
    /// from this entity.
    /// </summary>
    public virtual void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onUnsolicitedRegistrationChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), isSubscribed);
    }

    /// <summary>
    /// Passes the compatibility flags and the Milan version as native handles, then rethrows any
    /// pending exception.
    /// </summary>
    public virtual void onCompatibilityChanged(Controller controller, ControlledEntity entity, CompatibilityFlags compatibilityFlags, la.avdecc.entity.model.MilanVersion milanCompatibleVersion) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onCompatibilityChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), CompatibilityFlags.getCPtr(compatibilityFlags), la.avdecc.entity.model.MilanVersion.getCPtr(milanCompatibleVersion));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the start of identification for the entity; the matching stop arrives through
    /// onIdentificationStopped.
    /// </summary>
    public virtual void onIdentificationStarted(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onIdentificationStarted(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    public virtual void onIdentificationStopped(Controller controller, ControlledEntity entity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onIdentificationStopped(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
    }

    /// <summary>
    /// changedByOther is forwarded unchanged and marks a connection change that was not made by
    /// this controller.
    /// </summary>
    public virtual void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo info, bool changedByOther) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputConnectionChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(info), changedByOther);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output streams report a whole set of connection identifications per streamIndex, while input
    /// streams report a single connection info.
    /// </summary>
    public virtual void onStreamOutputConnectionsChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet connections) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputConnectionsChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, StreamIdentificationSet.getCPtr(connections));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports a new acquire state together with the owning entity ID, rethrowing any pending
    /// exception.
    /// </summary>
    public virtual void onAcquireStateChanged(Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAcquireStateChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports a new lock state together with the locking entity ID, using the same int enum
    /// marshalling as setEntityLockedState.
    /// </summary>
    public virtual void onLockStateChanged(Controller controller, ControlledEntity entity, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onLockStateChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)lockState, UniqueIdentifier.getCPtr(lockingEntity));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The input and output format events differ only in the native entry called; both pass
    /// streamIndex and a StreamFormat handle.
    /// </summary>
    public virtual void onStreamInputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputFormatChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamOutputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputFormatChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dynamic stream info events use one StreamDynamicInfo type for both directions; streamIndex
    /// counts within the direction named by the method.
    /// </summary>
    public virtual void onStreamInputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamDynamicInfo info) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputDynamicInfoChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamDynamicInfo.getCPtr(info));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onStreamOutputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamDynamicInfo info) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputDynamicInfoChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamDynamicInfo.getCPtr(info));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Entity and group names arrive as AvdeccFixedString handles rather than managed strings, so
    /// no text conversion happens here.
    /// </summary>
    public virtual void onEntityNameChanged(Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString entityName) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityNameChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityName));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEntityGroupNameChanged(Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString entityGroupName) {
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityGroupNameChanged(swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityGroupName));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The observer's own native pointer. It is separate from the base class handle, which holds
    /// the upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Seventy-three delegate fields, numbered 0 to 72, each with its own SwigDelegateObserver
    /// type. A delegate held in one of these fields stays reachable for as long as this Observer
    /// does.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;
    private SwigDelegateObserver_6 swigDelegate6;
    private SwigDelegateObserver_7 swigDelegate7;
    private SwigDelegateObserver_8 swigDelegate8;
    private SwigDelegateObserver_9 swigDelegate9;
    private SwigDelegateObserver_10 swigDelegate10;
    private SwigDelegateObserver_11 swigDelegate11;
    private SwigDelegateObserver_12 swigDelegate12;
    private SwigDelegateObserver_13 swigDelegate13;
    private SwigDelegateObserver_14 swigDelegate14;
    private SwigDelegateObserver_15 swigDelegate15;
    private SwigDelegateObserver_16 swigDelegate16;
    private SwigDelegateObserver_17 swigDelegate17;
    private SwigDelegateObserver_18 swigDelegate18;
    private SwigDelegateObserver_19 swigDelegate19;
    private SwigDelegateObserver_20 swigDelegate20;
    private SwigDelegateObserver_21 swigDelegate21;
    private SwigDelegateObserver_22 swigDelegate22;
    private SwigDelegateObserver_23 swigDelegate23;
    private SwigDelegateObserver_24 swigDelegate24;
    private SwigDelegateObserver_25 swigDelegate25;
    private SwigDelegateObserver_26 swigDelegate26;
    private SwigDelegateObserver_27 swigDelegate27;
    private SwigDelegateObserver_28 swigDelegate28;
    private SwigDelegateObserver_29 swigDelegate29;
    private SwigDelegateObserver_30 swigDelegate30;
    private SwigDelegateObserver_31 swigDelegate31;
    private SwigDelegateObserver_32 swigDelegate32;
    private SwigDelegateObserver_33 swigDelegate33;
    private SwigDelegateObserver_34 swigDelegate34;
    private SwigDelegateObserver_35 swigDelegate35;
    private SwigDelegateObserver_36 swigDelegate36;
    private SwigDelegateObserver_37 swigDelegate37;
    private SwigDelegateObserver_38 swigDelegate38;
    private SwigDelegateObserver_39 swigDelegate39;
    private SwigDelegateObserver_40 swigDelegate40;
    private SwigDelegateObserver_41 swigDelegate41;
    private SwigDelegateObserver_42 swigDelegate42;
    private SwigDelegateObserver_43 swigDelegate43;
    private SwigDelegateObserver_44 swigDelegate44;
    private SwigDelegateObserver_45 swigDelegate45;
    private SwigDelegateObserver_46 swigDelegate46;
    private SwigDelegateObserver_47 swigDelegate47;
    private SwigDelegateObserver_48 swigDelegate48;
    private SwigDelegateObserver_49 swigDelegate49;
    private SwigDelegateObserver_50 swigDelegate50;
    private SwigDelegateObserver_51 swigDelegate51;
    private SwigDelegateObserver_52 swigDelegate52;
    private SwigDelegateObserver_53 swigDelegate53;
    private SwigDelegateObserver_54 swigDelegate54;
    private SwigDelegateObserver_55 swigDelegate55;
    private SwigDelegateObserver_56 swigDelegate56;
    private SwigDelegateObserver_57 swigDelegate57;
    private SwigDelegateObserver_58 swigDelegate58;
    private SwigDelegateObserver_59 swigDelegate59;
    private SwigDelegateObserver_60 swigDelegate60;
    private SwigDelegateObserver_61 swigDelegate61;
    private SwigDelegateObserver_62 swigDelegate62;
    private SwigDelegateObserver_63 swigDelegate63;
    private SwigDelegateObserver_64 swigDelegate64;
    private SwigDelegateObserver_65 swigDelegate65;
    private SwigDelegateObserver_66 swigDelegate66;
    private SwigDelegateObserver_67 swigDelegate67;
    private SwigDelegateObserver_68 swigDelegate68;
    private SwigDelegateObserver_69 swigDelegate69;
    private SwigDelegateObserver_70 swigDelegate70;
    private SwigDelegateObserver_71 swigDelegate71;
    private SwigDelegateObserver_72 swigDelegate72;
  }
}
}
