/*
 * Declares the managed callback signatures that carry native observer events, and a
 * DefaultedObserver wrapper that holds a native observer object through a HandleRef. Each callback
 * signature passes the controller and entity as raw IntPtr handles, plus indices, flags or further
 * pointers for the event data. DefaultedObserver keeps its own pointer while handing an upcast
 * pointer to its base, tracks whether it owns the native object, and either deletes that object in
 * Dispose or hands ownership to the caller in swigRelease. Each overridden event method turns its
 * managed arguments into handles and calls one of two native entry points, chosen per call by
 * SwigDerivedClassHasMethod. Several of those overrides then rethrow an exception left pending by
 * the native call.
 */
namespace la.avdecc.controller {

using System;
using System.Runtime.InteropServices;

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  public partial class Observer : global::ControllerObserver {
    /// <summary>
    /// In every signature here, controller and entity are IntPtr values rather than wrapper
    /// objects, so a receiver has only raw addresses until it wraps them.
    /// </summary>
    public delegate void SwigDelegateObserver_3(IntPtr controller, IntPtr entity);
    /// <summary>
    /// Index values such as avbInterfaceIndex travel as ushort by value, while structured data such
    /// as interfaceInfo arrives as a pointer to native memory.
    /// </summary>
    public delegate void SwigDelegateObserver_4(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr interfaceInfo);
    public delegate void SwigDelegateObserver_5(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex);
    public delegate void SwigDelegateObserver_6(IntPtr controller, IntPtr entity);
    public delegate void SwigDelegateObserver_7(IntPtr controller, IntPtr entity);
    /// <summary>
    /// grandMasterID arrives as a pointer, while grandMasterDomain is a single byte passed by
    /// value.
    /// </summary>
    public delegate void SwigDelegateObserver_8(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr grandMasterID, byte grandMasterDomain);
    /// <summary>
    /// A bool parameter in a delegate signature goes through default interop marshalling, which
    /// treats it as a four-byte Win32 BOOL unless an attribute says otherwise.
    /// </summary>
    public delegate void SwigDelegateObserver_9(IntPtr controller, IntPtr entity, bool isSubscribed);
    /// <summary>
    /// Names in this signature and the ones after it, up to ptpPortName, are IntPtr values, so
    /// reading the text means marshalling it from native memory. From audioUnitName onward, a
    /// descriptor index sits between the configuration index and the name.
    /// </summary>
    public delegate void SwigDelegateObserver_23(IntPtr controller, IntPtr entity, ushort configurationIndex, IntPtr configurationName);
    public delegate void SwigDelegateObserver_24(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort audioUnitIndex, IntPtr audioUnitName);
    public delegate void SwigDelegateObserver_25(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort streamIndex, IntPtr streamName);
    public delegate void SwigDelegateObserver_26(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort streamIndex, IntPtr streamName);
    public delegate void SwigDelegateObserver_27(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort jackIndex, IntPtr jackName);
    public delegate void SwigDelegateObserver_28(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort jackIndex, IntPtr jackName);
    public delegate void SwigDelegateObserver_29(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort avbInterfaceIndex, IntPtr avbInterfaceName);
    public delegate void SwigDelegateObserver_30(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort clockSourceIndex, IntPtr clockSourceName);
    public delegate void SwigDelegateObserver_31(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, IntPtr memoryObjectName);
    public delegate void SwigDelegateObserver_32(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort audioClusterIndex, IntPtr audioClusterName);
    public delegate void SwigDelegateObserver_33(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort controlIndex, IntPtr controlName);
    public delegate void SwigDelegateObserver_34(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort clockDomainIndex, IntPtr clockDomainName);
    public delegate void SwigDelegateObserver_35(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort timingIndex, IntPtr timingName);
    public delegate void SwigDelegateObserver_36(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort ptpInstanceIndex, IntPtr ptpInstanceName);
    public delegate void SwigDelegateObserver_37(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort ptpPortIndex, IntPtr ptpPortName);
    /// <summary>
    /// associationID is passed as a pointer, not as a numeric value.
    /// </summary>
    public delegate void SwigDelegateObserver_38(IntPtr controller, IntPtr entity, IntPtr associationID);
    public delegate void SwigDelegateObserver_39(IntPtr controller, IntPtr entity, ushort audioUnitIndex, IntPtr samplingRate);
    /// <summary>
    /// Both indices are plain ushort values: the clock domain index first, then the clock source
    /// index.
    /// </summary>
    public delegate void SwigDelegateObserver_40(IntPtr controller, IntPtr entity, ushort clockDomainIndex, ushort clockSourceIndex);
    public delegate void SwigDelegateObserver_41(IntPtr controller, IntPtr entity, ushort controlIndex, IntPtr controlValues);
    public delegate void SwigDelegateObserver_42(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_43(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_44(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_45(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_46(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr info);
    public delegate void SwigDelegateObserver_47(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr asPath);
    /// <summary>
    /// linkStatus is an int. The enum-typed arguments of the overrides below take the same form,
    /// because they are cast to int before they reach native code.
    /// </summary>
    public delegate void SwigDelegateObserver_48(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, int linkStatus);
    public delegate void SwigDelegateObserver_49(IntPtr controller, IntPtr entity, IntPtr counters);
    public delegate void SwigDelegateObserver_50(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_51(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_52(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_53(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr counters);
    /// <summary>
    /// signalPresence is a 64-bit unsigned value passed directly, with no pointer to native memory.
    /// </summary>
    public delegate void SwigDelegateObserver_54(IntPtr controller, IntPtr entity, ushort streamIndex, ulong signalPresence);
    /// <summary>
    /// length is a 64-bit unsigned count that follows the two descriptor indices.
    /// </summary>
    public delegate void SwigDelegateObserver_55(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length);
    public delegate void SwigDelegateObserver_56(IntPtr controller, IntPtr entity, ushort streamPortIndex);
    public delegate void SwigDelegateObserver_57(IntPtr controller, IntPtr entity, ushort streamPortIndex);
    /// <summary>
    /// descriptorType crosses as an int, and percentComplete is a float, so progress arrives in
    /// single precision.
    /// </summary>
    public delegate void SwigDelegateObserver_58(IntPtr controller, IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete);
    /// <summary>
    /// Takes the same descriptor type, index and operation identifier as the progress signature
    /// above, with a bool in place of the float.
    /// </summary>
    public delegate void SwigDelegateObserver_59(IntPtr controller, IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, bool failed);
    public delegate void SwigDelegateObserver_60(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr mcChain);
    public delegate void SwigDelegateObserver_61(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr maxTransitTime);
    /// <summary>
    /// Both the identifier and the name arrive as pointers.
    /// </summary>
    public delegate void SwigDelegateObserver_62(IntPtr controller, IntPtr entity, IntPtr systemUniqueID, IntPtr systemName);
    public delegate void SwigDelegateObserver_63(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr mcrInfo);
    /// <summary>
    /// The signatures from here to the diags one each take a single value after the entity. All but
    /// two pass a 64-bit unsigned value; the two that take IntPtr carry their data through native
    /// memory.
    /// </summary>
    public delegate void SwigDelegateObserver_64(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_65(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_66(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_67(IntPtr controller, IntPtr entity, IntPtr value);
    public delegate void SwigDelegateObserver_68(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_69(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_70(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_71(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_72(IntPtr controller, IntPtr entity, IntPtr diags);
  }

  public partial class DefaultedObserver : Observer {
    /// <summary>
    /// Holds the native pointer exactly as the constructor received it, before any upcast. A
    /// HandleRef keeps this wrapper reachable while a native call that receives it is running.
    /// Dispose resets the field to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// These fields hold delegate instances in slots numbered 0 to 72. A delegate referenced from a
    /// field stays reachable for as long as this object does, which matters while native code holds
    /// a function pointer made from it.
    /// </summary>
    private SwigDelegateDefaultedObserver_0 swigDelegate0;
    private SwigDelegateDefaultedObserver_1 swigDelegate1;
    private SwigDelegateDefaultedObserver_2 swigDelegate2;
    private SwigDelegateDefaultedObserver_3 swigDelegate3;
    private SwigDelegateDefaultedObserver_4 swigDelegate4;
    private SwigDelegateDefaultedObserver_5 swigDelegate5;
    private SwigDelegateDefaultedObserver_6 swigDelegate6;
    private SwigDelegateDefaultedObserver_7 swigDelegate7;
    private SwigDelegateDefaultedObserver_8 swigDelegate8;
    private SwigDelegateDefaultedObserver_9 swigDelegate9;
    private SwigDelegateDefaultedObserver_10 swigDelegate10;
    private SwigDelegateDefaultedObserver_11 swigDelegate11;
    private SwigDelegateDefaultedObserver_12 swigDelegate12;
    private SwigDelegateDefaultedObserver_13 swigDelegate13;
    private SwigDelegateDefaultedObserver_14 swigDelegate14;
    private SwigDelegateDefaultedObserver_15 swigDelegate15;
    private SwigDelegateDefaultedObserver_16 swigDelegate16;
    private SwigDelegateDefaultedObserver_17 swigDelegate17;
    private SwigDelegateDefaultedObserver_18 swigDelegate18;
    private SwigDelegateDefaultedObserver_19 swigDelegate19;
    private SwigDelegateDefaultedObserver_20 swigDelegate20;
    private SwigDelegateDefaultedObserver_21 swigDelegate21;
    private SwigDelegateDefaultedObserver_22 swigDelegate22;
    private SwigDelegateDefaultedObserver_23 swigDelegate23;
    private SwigDelegateDefaultedObserver_24 swigDelegate24;
    private SwigDelegateDefaultedObserver_25 swigDelegate25;
    private SwigDelegateDefaultedObserver_26 swigDelegate26;
    private SwigDelegateDefaultedObserver_27 swigDelegate27;
    private SwigDelegateDefaultedObserver_28 swigDelegate28;
    private SwigDelegateDefaultedObserver_29 swigDelegate29;
    private SwigDelegateDefaultedObserver_30 swigDelegate30;
    private SwigDelegateDefaultedObserver_31 swigDelegate31;
    private SwigDelegateDefaultedObserver_32 swigDelegate32;
    private SwigDelegateDefaultedObserver_33 swigDelegate33;
    private SwigDelegateDefaultedObserver_34 swigDelegate34;
    private SwigDelegateDefaultedObserver_35 swigDelegate35;
    private SwigDelegateDefaultedObserver_36 swigDelegate36;
    private SwigDelegateDefaultedObserver_37 swigDelegate37;
    private SwigDelegateDefaultedObserver_38 swigDelegate38;
    private SwigDelegateDefaultedObserver_39 swigDelegate39;
    private SwigDelegateDefaultedObserver_40 swigDelegate40;
    private SwigDelegateDefaultedObserver_41 swigDelegate41;
    private SwigDelegateDefaultedObserver_42 swigDelegate42;
    private SwigDelegateDefaultedObserver_43 swigDelegate43;
    private SwigDelegateDefaultedObserver_44 swigDelegate44;
    private SwigDelegateDefaultedObserver_45 swigDelegate45;
    private SwigDelegateDefaultedObserver_46 swigDelegate46;
    private SwigDelegateDefaultedObserver_47 swigDelegate47;
    private SwigDelegateDefaultedObserver_48 swigDelegate48;
    private SwigDelegateDefaultedObserver_49 swigDelegate49;
    private SwigDelegateDefaultedObserver_50 swigDelegate50;
    private SwigDelegateDefaultedObserver_51 swigDelegate51;
    private SwigDelegateDefaultedObserver_52 swigDelegate52;
    private SwigDelegateDefaultedObserver_53 swigDelegate53;
    private SwigDelegateDefaultedObserver_54 swigDelegate54;
    private SwigDelegateDefaultedObserver_55 swigDelegate55;
    private SwigDelegateDefaultedObserver_56 swigDelegate56;
    private SwigDelegateDefaultedObserver_57 swigDelegate57;
    private SwigDelegateDefaultedObserver_58 swigDelegate58;
    private SwigDelegateDefaultedObserver_59 swigDelegate59;
    private SwigDelegateDefaultedObserver_60 swigDelegate60;
    private SwigDelegateDefaultedObserver_61 swigDelegate61;
    private SwigDelegateDefaultedObserver_62 swigDelegate62;
    private SwigDelegateDefaultedObserver_63 swigDelegate63;
    private SwigDelegateDefaultedObserver_64 swigDelegate64;
    private SwigDelegateDefaultedObserver_65 swigDelegate65;
    private SwigDelegateDefaultedObserver_66 swigDelegate66;
    private SwigDelegateDefaultedObserver_67 swigDelegate67;
    private SwigDelegateDefaultedObserver_68 swigDelegate68;
    private SwigDelegateDefaultedObserver_69 swigDelegate69;
    private SwigDelegateDefaultedObserver_70 swigDelegate70;
    private SwigDelegateDefaultedObserver_71 swigDelegate71;
    private SwigDelegateDefaultedObserver_72 swigDelegate72;

    /// <summary>
    /// Wraps an existing native object. The base receives the pointer converted by the upcast call,
    /// while this class keeps the unconverted pointer. cMemoryOwn decides whether Dispose deletes
    /// the native object. The attribute hides the member from editor completion lists.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public DefaultedObserver(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_SWIGUpcast(cPtr), cMemoryOwn) {
      // Pairing the pointer with this object in a HandleRef ties the wrapper's lifetime to each
      // native call that uses the handle.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native calls. A null wrapper yields a HandleRef with
    /// IntPtr.Zero, so native code receives a null pointer and no managed exception is raised here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(DefaultedObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership of the native object to the caller. For an owning wrapper, it returns
    /// the pointer and leaves the wrapper disposed but the native object alive. For a non-owning
    /// wrapper, it throws. For null, it returns a zero handle.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(DefaultedObserver obj) {
      if (obj != null) {
        // Only an owning wrapper may give its object away; otherwise the caller would receive a
        // pointer that someone else is responsible for deleting.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        // The pointer is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
        // handle.
        HandleRef ptr = obj.swigCPtr;
        // Clearing ownership first makes the following Dispose skip the native delete, so the
        // returned pointer still refers to a live object.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Locks on this instance so concurrent calls cannot both reach the delete. Example: the first
    /// call on an owning wrapper deletes the native object, clears ownership and zeroes the handle;
    /// a second call finds a zero handle and only runs base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the delete call, so no later pass through this method
          // attempts a second delete.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_la_avdecc_controller_Controller_DefaultedObserver(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so getCPtr
          // afterwards returns a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Base cleanup runs last, after this layer has released its own pointer, and still inside
        // the lock.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Every override below follows this pattern. SwigDerivedClassHasMethod is given the method name
  /// and its matching swigMethodTypes entry, and its answer picks between the entry point ending in
  /// SwigExplicitDefaultedObserver and the plain one. Wrapper arguments become handles through
  /// their getCPtr methods; for Controller and ControlledEntity, a null argument becomes a zero
  /// pointer.
  /// </summary>
  public override void onTransportError(Controller arg0) {
    if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onTransportError(swigCPtr, Controller.getCPtr(arg0));
  }

  /// <summary>
  /// The QueryCommandError value is cast to int, because the native entry point takes the enum's
  /// underlying integer.
  /// </summary>
  public override void onEntityQueryError(Controller arg0, ControlledEntity arg1, Controller.QueryCommandError arg2) {
    if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2);
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryError(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2);
  }

  /// <summary>
  /// Passes only the controller and entity handles, and no pending-exception check follows the
  /// call.
  /// </summary>
  public override void onEntityOnline(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityOnline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  /// <summary>
  /// Same shape as the online override: two handles and no check afterwards.
  /// </summary>
  public override void onEntityOffline(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityOffline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  /// <summary>
  /// arg2 is the interface index passed by value, and arg3 is converted to its native pointer with
  /// InterfaceInformation.getCPtr.
  /// </summary>
  public override void onEntityRedundantInterfaceOnline(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.Entity.InterfaceInformation arg3) {
    if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
    // After the native call returns, any exception recorded as pending during it is retrieved and
    // thrown here, so the failure reaches the managed caller.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes three arguments, all handles or plain values, with no pending-exception check
  /// afterwards.
  /// </summary>
  public override void onEntityRedundantInterfaceOffline(Controller arg0, ControlledEntity arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Capability and association changes pass only the two handles, so the receiver reads the new
  /// state from the entity itself.
  /// </summary>
  public override void onEntityCapabilitiesChanged(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  public override void onEntityAssociationIDChanged(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  /// <summary>
  /// UniqueIdentifier is passed by handle, while the index and the domain byte are passed by value.
  /// As in the other overrides that convert UniqueIdentifier or model objects, the
  /// pending-exception check follows the call.
  /// </summary>
  public override void onGptpChanged(Controller arg0, ControlledEntity arg1, ushort arg2, UniqueIdentifier arg3, byte arg4) {
    if (SwigDerivedClassHasMethod("onGptpChanged", swigMethodTypes8))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, UniqueIdentifier.getCPtr(arg3), arg4);
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onGptpChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, UniqueIdentifier.getCPtr(arg3), arg4);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg2 is passed straight through as a bool.
  /// </summary>
  public override void onUnsolicitedRegistrationChanged(Controller arg0, ControlledEntity arg1, bool arg2) {
    if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", swigMethodTypes9))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// CompatibilityFlags and MilanVersion are each converted with their own getCPtr method, and a
  /// pending exception is rethrown after the call.
  /// </summary>
  public override void onCompatibilityChanged(Controller arg0, ControlledEntity arg1, CompatibilityFlags arg2, la.avdecc.entity.model.MilanVersion arg3) {
    if (SwigDerivedClassHasMethod("onCompatibilityChanged", swigMethodTypes10))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2), la.avdecc.entity.model.MilanVersion.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2), la.avdecc.entity.model.MilanVersion.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The identification start and stop overrides pass only the controller and entity handles.
  /// </summary>
  public override void onIdentificationStarted(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onIdentificationStarted", swigMethodTypes11))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  public override void onIdentificationStopped(Controller arg0, ControlledEntity arg1) {
    if (SwigDerivedClassHasMethod("onIdentificationStopped", swigMethodTypes12))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
  }

  /// <summary>
  /// arg2 is a stream index, arg3 is converted to a native pointer, and arg4 is a bool passed by
  /// value.
  /// </summary>
  public override void onStreamInputConnectionChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.StreamInputConnectionInfo arg3, bool arg4) {
    if (SwigDerivedClassHasMethod("onStreamInputConnectionChanged", swigMethodTypes13))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(arg3), arg4);
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(arg3), arg4);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The StreamIdentificationSet is converted to its native pointer before the call, and a pending
  /// exception is rethrown afterwards.
  /// </summary>
  public override void onStreamOutputConnectionsChanged(Controller arg0, ControlledEntity arg1, ushort arg2, StreamIdentificationSet arg3) {
    if (SwigDerivedClassHasMethod("onStreamOutputConnectionsChanged", swigMethodTypes14))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamIdentificationSet.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamIdentificationSet.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AcquireState is passed as its int value, and arg3 goes as a UniqueIdentifier handle.
  /// </summary>
  public override void onAcquireStateChanged(Controller arg0, ControlledEntity arg1, la.avdecc.controller.model.AcquireState arg2, UniqueIdentifier arg3) {
    if (SwigDerivedClassHasMethod("onAcquireStateChanged", swigMethodTypes15))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as the acquire-state override, with LockState in place of AcquireState: an enum
  /// cast to int, an identifier handle, then the pending-exception check.
  /// </summary>
  public override void onLockStateChanged(Controller arg0, ControlledEntity arg1, la.avdecc.controller.model.LockState arg2, UniqueIdentifier arg3) {
    if (SwigDerivedClassHasMethod("onLockStateChanged", swigMethodTypes16))
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.la_avdecc_controller_Controller_DefaultedObserver_onLockStateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  }
}
}
