/*
 * Wraps a native automation controller and its observer callback interface for managed code,
 * through P/Invoke calls into atdeccAutomationPINVOKE. AutomationController holds a handle to the
 * native object and passes it first in every call, with the native handles of identifiers,
 * configurations and stream identifications after it. Many calls check afterwards for a pending
 * native error and rethrow it as a managed exception. Observer is the reverse path: its
 * constructor builds a native observer and connects delegates only for the callbacks a subclass
 * overrides, so native events reach those overrides. Each wrapper deletes its native object on
 * Dispose only when it was created with the ownership flag set.
 */
namespace la.atdeccAutomation {

public partial class AutomationController : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, which keeps the wrapper from being collected
  /// while a P/Invoke call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while Dispose must delete the native object. It is cleared before deletion or on
  /// ownership transfer, so the object is never deleted twice from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without calling into native code; cMemoryOwn decides whether
  /// Dispose later deletes it.
  /// </summary>
  internal AutomationController(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AutomationController obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. Ownership is cleared first, so the following Dispose
  /// only zeroes this wrapper's handle and deletes nothing. The handle from before Dispose is
  /// returned, and null gives a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(AutomationController obj) {
    if (obj != null) {
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Dispose(bool) never reads disposing, so the finalizer takes the same path as an explicit
  /// Dispose and deletes an owned native object left undisposed.
  /// </summary>
  ~AutomationController() => Dispose(false);

  /// <summary>
  /// After the native object is released, finalization is suppressed because the finalizer would
  /// find nothing left to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this keeps two Dispose calls, or Dispose and the finalizer, from both deleting.
  /// The handle is zeroed afterwards, so a second call is a no-op. Non-owning wrappers only have
  /// their handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so no later path through this method can reach the
          // delete again.
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_la_atdeccAutomation_AutomationController(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the native factory gives a zero pointer. Otherwise the wrapper owns the
  /// result, and Dispose deletes it.
  /// </summary>
  public static AutomationController create() {
    global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_create();
    AutomationController ret = (cPtr == global::System.IntPtr.Zero) ? null : new AutomationController(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Unlike create, the wrapper is made with ownership false, so Dispose never deletes this native
  /// object; it only drops the handle.
  /// </summary>
  public static AutomationController createRawBridge() {
    global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_createRawBridge();
    AutomationController ret = (cPtr == global::System.IntPtr.Zero) ? null : new AutomationController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards to a native entry that is separate from Dispose. The wrapper's handle and ownership
  /// flag stay as they are.
  /// </summary>
  public void destroy() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_destroy(swigCPtr);
  }

  /// <summary>
  /// Only the observer's native handle is passed, so a null or disposed obs arrives as a zero
  /// handle. The managed Observer is not stored here, so the caller must keep it reachable.
  /// </summary>
  public void registerObserver(AutomationController.Observer obs, bool wantGlobalObservabilityNotifications) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_registerObserver(swigCPtr, AutomationController.Observer.getCPtr(obs), wantGlobalObservabilityNotifications);
  }

  /// <summary>
  /// Identifies the observer by the same Observer.getCPtr handle that registerObserver passed.
  /// </summary>
  public void unregisterObserver(AutomationController.Observer obs) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_unregisterObserver(swigCPtr, AutomationController.Observer.getCPtr(obs));
  }

  /// <summary>
  /// Only the native handle of controller is handed over. No managed reference to it is kept here,
  /// so the caller keeps it alive.
  /// </summary>
  public void setOnline(la.avdecc.controller.Controller controller) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOnline(swigCPtr, la.avdecc.controller.Controller.getCPtr(controller));
  }

  /// <summary>
  /// The parameterless overload uses its own native entry and sends no graceful value from managed
  /// code.
  /// </summary>
  public void setOffline() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOffline__SWIG_1(swigCPtr);
  }

  public void setOffline(bool graceful) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOffline__SWIG_0(swigCPtr, graceful);
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the entity queries below.
  /// </summary>
  public bool isOnline() {
    bool ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_isOnline(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native string is marshaled to a managed string. If a native error is pending after the
  /// call, it is thrown instead of returning ret.
  /// </summary>
  public string getEntityName(la.avdecc.UniqueIdentifier entityID) {
    string ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same marshaling and error path as getEntityName, through a different native entry.
  /// </summary>
  public string getSmartEntityName(la.avdecc.UniqueIdentifier entityID) {
    string ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getSmartEntityName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership true, so the caller's EntityConfiguration holds the
  /// native object. It is built before the pending check, so on error it is dropped and left to its
  /// finalizer.
  /// </summary>
  public EntityConfiguration entityConfigurationFromControlledEntity(la.avdecc.controller.ControlledEntity controlledEntity) {
    EntityConfiguration ret = new EntityConfiguration(atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(controlledEntity)), true);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr is used rather than swigRelease, so the caller's wrapper keeps its ownership of
  /// configuration after the call.
  /// </summary>
  public void setEntityConfiguration(la.avdecc.UniqueIdentifier targetEntityID, EntityConfiguration configuration) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setEntityConfiguration(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), EntityConfiguration.getCPtr(configuration));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the target identifier's native handle, then rethrows any pending native error.
  /// </summary>
  public void forceEntityConfiguration(la.avdecc.UniqueIdentifier targetEntityID) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_forceEntityConfiguration(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the target identifier's native handle. A pending native error surfaces as an
  /// exception here.
  /// </summary>
  public void removeEntityConfiguration(la.avdecc.UniqueIdentifier targetEntityID) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_removeEntityConfiguration(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows, unlike removeEntityConfiguration.
  /// </summary>
  public void removeAllEntityConfigurations() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_removeAllEntityConfigurations(swigCPtr);
  }

  /// <summary>
  /// Native code returns a plain int that is cast to the enum with no range check. An unknown value
  /// comes back as an undefined Status value rather than an error.
  /// </summary>
  public EntityConfiguration.Status getEntityConfigurationStatus(la.avdecc.UniqueIdentifier targetEntityID) {
    int ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return (EntityConfiguration.Status)ret;
  }

  /// <summary>
  /// Uses the same int-to-enum cast without range check and the same error path as
  /// getEntityConfigurationStatus.
  /// </summary>
  public EntityConfiguration.ProcessingStep getEntityConfigurationProcessingStep(la.avdecc.UniqueIdentifier targetEntityID) {
    int ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return (EntityConfiguration.ProcessingStep)ret;
  }

  /// <summary>
  /// Uses the same int-to-enum cast and error path as getEntityConfigurationStatus, applied to the
  /// Error enum.
  /// </summary>
  public EntityConfiguration.Error getEntityConfigurationError(la.avdecc.UniqueIdentifier targetEntityID) {
    int ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationError(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return (EntityConfiguration.Error)ret;
  }

  /// <summary>
  /// The returned vector wrapper is constructed with ownership true, so the caller's
  /// StreamFormatVector holds the native result.
  /// </summary>
  public StreamFormatVector getListOfTalkerFormatsCompatibleWithUnit(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification unitStream) {
    StreamFormatVector ret = new StreamFormatVector(atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(unitStream)), true);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both stream identifications go by native handle only. The result is the native bool, unless an
  /// error is pending, in which case the call throws.
  /// </summary>
  public bool isTalkerCurrentFormatCompatibleWithUnit(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification unitStream) {
    bool ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(unitStream));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public partial class Observer : global::System.IDisposable {
    /// <summary>
    /// Observer's own native handle, with the same lifetime rules as AutomationController's
    /// swigCPtr.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// There is one delegate per callback, and each stays null unless a subclass overrides that
    /// callback. Holding the delegates in fields keeps them reachable for the Observer's lifetime
    /// after they are marshaled to native code.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;

    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod matches exactly, indexed like the
    /// swigDelegate fields: 0 is onTransportError and 5 is onEntityConfigurationInputMappingsFixed.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { } /* public void onTransportError() */;
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(EntityConfiguration.Status) } /* public void onEntityConfigurationStatusChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.Status status) */;
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(EntityConfiguration.PendingReason), typeof(UniqueIdentifierVector) } /* public void onEntityConfigurationPendingReasonChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.PendingReason pendingReason, UniqueIdentifierVector pendingReasonParameters) */;
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(EntityConfiguration.ProcessingStep) } /* public void onEntityConfigurationProcessingStepChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.ProcessingStep processingStep) */;
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(EntityConfiguration.Error) } /* public void onEntityConfigurationError(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.Error error) */;
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ChannelMappings) } /* public void onEntityConfigurationInputMappingsFixed(la.avdecc.UniqueIdentifier entityID, ChannelMappings channelMappings) */;

    /// <summary>
    /// Native-side signatures carry object arguments as raw pointers and enums as int. The
    /// SwigDirectorMethod handlers convert them back.
    /// </summary>
    public delegate void SwigDelegateObserver_0();
    public delegate void SwigDelegateObserver_1(global::System.IntPtr entityID, int status);
    public delegate void SwigDelegateObserver_2(global::System.IntPtr entityID, int pendingReason, global::System.IntPtr pendingReasonParameters);
    public delegate void SwigDelegateObserver_3(global::System.IntPtr entityID, int processingStep);
    public delegate void SwigDelegateObserver_4(global::System.IntPtr entityID, int error);
    public delegate void SwigDelegateObserver_5(global::System.IntPtr entityID, global::System.IntPtr channelMappings);

    /// <summary>
    /// Wraps an existing native observer without connecting any callbacks.
    /// </summary>
    internal Observer(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Creates and owns a new native observer, then connects callbacks. SwigDirectorConnect
    /// reflects on GetType(), so a subclass's overrides are found even though the subclass
    /// constructor body has not run yet.
    /// </summary>
    public Observer() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_AutomationController_Observer(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Maps a null Observer to a zero handle, so registerObserver(null, ...) passes zero to native
    /// code.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Observer obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership the same way AutomationController.swigRelease does: the flag is cleared,
    /// the handle is zeroed without a delete, and the old handle is returned.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Observer obj) {
      if (obj != null) {
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// The finalizer takes the same path as Dispose because Dispose(bool) ignores disposing.
    /// </summary>
    ~Observer() => Dispose(false);

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locked and zeroed after use as in AutomationController, so concurrent or repeated disposal
    /// deletes the native observer at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            atdeccAutomationPINVOKE.delete_la_atdeccAutomation_AutomationController_Observer(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Chooses between two native entries depending on whether the runtime type overrides this
    /// method. The reflection check runs again on every call.
    /// </summary>
    public virtual void onTransportError() {
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver(swigCPtr); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onTransportError(swigCPtr);
    }

    /// <summary>
    /// The status travels as its int value. Any native error pending afterwards is rethrown.
    /// </summary>
    public virtual void onEntityConfigurationStatusChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.Status status) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationStatusChanged", swigMethodTypes1)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parameters vector is passed by native handle alongside the int value of pendingReason. A
    /// pending native error is rethrown.
    /// </summary>
    public virtual void onEntityConfigurationPendingReasonChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.PendingReason pendingReason, UniqueIdentifierVector pendingReasonParameters) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationPendingReasonChanged", swigMethodTypes2)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)pendingReason, UniqueIdentifierVector.getCPtr(pendingReasonParameters)); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)pendingReason, UniqueIdentifierVector.getCPtr(pendingReasonParameters));
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Selects the entry the same way as onTransportError and passes processingStep as an int.
    /// </summary>
    public virtual void onEntityConfigurationProcessingStepChanged(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.ProcessingStep processingStep) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationProcessingStepChanged", swigMethodTypes3)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)processingStep); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)processingStep);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Selects the entry as the other callbacks do, with the error enum sent as an int.
    /// </summary>
    public virtual void onEntityConfigurationError(la.avdecc.UniqueIdentifier entityID, EntityConfiguration.Error error) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationError", swigMethodTypes4)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)error); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)error);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes channelMappings by native handle. The entry is chosen by the same override check.
    /// </summary>
    public virtual void onEntityConfigurationInputMappingsFixed(la.avdecc.UniqueIdentifier entityID, ChannelMappings channelMappings) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationInputMappingsFixed", swigMethodTypes5)) atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), ChannelMappings.getCPtr(channelMappings)); else atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(entityID), ChannelMappings.getCPtr(channelMappings));
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a delegate only for overridden callbacks and passes null for the rest, in six fixed
    /// slots. For example, a subclass overriding only onEntityConfigurationError passes null, null,
    /// null, null, its delegate, null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonTransportError);
      if (SwigDerivedClassHasMethod("onEntityConfigurationStatusChanged", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonEntityConfigurationStatusChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationPendingReasonChanged", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonEntityConfigurationPendingReasonChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationProcessingStepChanged", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonEntityConfigurationProcessingStepChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationError", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonEntityConfigurationError);
      if (SwigDerivedClassHasMethod("onEntityConfigurationInputMappingsFixed", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonEntityConfigurationInputMappingsFixed);
      atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
    }

    /// <summary>
    /// Scans public and non-public instance methods of the runtime type for one named methodName
    /// whose parameter types equal methodTypes exactly and in order. A match counts only if it is a
    /// virtual override declared below Observer.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      for (int methodIndex = 0; methodIndex < methodInfos.Length; methodIndex++) {
        global::System.Reflection.MethodInfo methodInfo = methodInfos[methodIndex];
        if (methodInfo.DeclaringType == null)
          continue;
        if (methodInfo.Name != methodName)
          continue;
        global::System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        // A different parameter count rules out an overload before its types are compared.
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int parameterIndex = 0; parameterIndex < parameterInfos.Length; parameterIndex++) {
          if (parameterInfos[parameterIndex].ParameterType != methodTypes[parameterIndex]) {
            parametersMatch = false;
            break;
          }
        }
        if (!parametersMatch)
          continue;
        // Three conditions must hold: the method is virtual, it is declared in a subclass
        // (Observer itself fails IsSubclassOf), and it is declared somewhere other than where it
        // was first introduced. A MyObserver override of onTransportError has its base definition
        // in Observer, so this is true. A new virtual onTransportError in MyObserver is its own
        // base definition, so this is false.
        if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(AutomationController.Observer)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      // No match means the runtime type relies on Observer's own implementation of that callback.
      return false;
    }

    /// <summary>
    /// Called from native code through swigDelegate0. The virtual call dispatches to the subclass
    /// override.
    /// </summary>
    private void SwigDirectorMethodonTransportError() {
      onTransportError();
    }

    /// <summary>
    /// The identifier wrapper is built with ownership true, and status is cast from int with no
    /// range check.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationStatusChanged(global::System.IntPtr entityID, int status) {
      onEntityConfigurationStatusChanged(new la.avdecc.UniqueIdentifier(entityID, true), (EntityConfiguration.Status)status);
    }

    /// <summary>
    /// The identifier is wrapped with ownership true but the parameters vector with false, the same
    /// split as in the input-mappings handler.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationPendingReasonChanged(global::System.IntPtr entityID, int pendingReason, global::System.IntPtr pendingReasonParameters) {
      onEntityConfigurationPendingReasonChanged(new la.avdecc.UniqueIdentifier(entityID, true), (EntityConfiguration.PendingReason)pendingReason, new UniqueIdentifierVector(pendingReasonParameters, false));
    }

    /// <summary>
    /// Converts the raw arguments back to managed types before calling the virtual method, with
    /// ownership true for the identifier.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationProcessingStepChanged(global::System.IntPtr entityID, int processingStep) {
      onEntityConfigurationProcessingStepChanged(new la.avdecc.UniqueIdentifier(entityID, true), (EntityConfiguration.ProcessingStep)processingStep);
    }

    /// <summary>
    /// Casts error from int without a range check, then dispatches virtually.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationError(global::System.IntPtr entityID, int error) {
      onEntityConfigurationError(new la.avdecc.UniqueIdentifier(entityID, true), (EntityConfiguration.Error)error);
    }

    /// <summary>
    /// channelMappings is wrapped with ownership false, unlike the identifier.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationInputMappingsFixed(global::System.IntPtr entityID, global::System.IntPtr channelMappings) {
      onEntityConfigurationInputMappingsFixed(new la.avdecc.UniqueIdentifier(entityID, true), new ChannelMappings(channelMappings, false));
    }

  }

}

}
