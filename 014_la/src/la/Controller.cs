/*
 * Bridges observer events between managed code and the native controller library, in both
 * directions. The Dispatch helpers take raw pointers, wrap them in managed objects (a zero
 * controller or entity pointer becomes null) and call the observer's on* handler. The Call helpers
 * go the other way, passing each wrapper's pointer to an avdeccControllerPINVOKE entry point.
 * Every helper is static and reports through the ref parameters state, status and exitCode: it
 * writes the number of the next step into state, or sets status and exitCode, and does not act on
 * them itself. After a native call, some helpers read the pending-exception flag to choose the
 * next state, and the RethrowPending helpers throw the waiting exception; disposal runs as a
 * separate chain that first takes a lock on the observer and then either releases the handle or
 * skips.
 */
namespace la {
namespace avdecc {
namespace controller {
using System;
using System.Runtime.InteropServices;

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {

  public partial class DefaultedObserver : Controller.Observer {

    /// <summary>
    /// Makes no native call and only reads SWIGPendingException.Pending. The state becomes 51 when
    /// nothing is waiting and 50 when an exception is pending, the same split CallGptpChanged makes
    /// after it forwards the event. The grand-master arguments are accepted but not read here.
    /// </summary>
    static private void CheckPendingAfterGptpChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterId, byte grandMasterDomain) {
          int ok;
          // Nothing in this helper throws. A waiting exception is raised only when one of the
          // RethrowPending helpers calls Retrieve.
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 50;
          state = next;
    }

    /// <summary>
    /// Same check with base 173: the state becomes 174 when no exception waits and 173 when one
    /// does. It takes only the generic configurationIndex and descriptorIndex, so it does not
    /// depend on which kind of descriptor was renamed.
    /// </summary>
    static private void CheckPendingAfterIndexedNameChange(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 173;
          state = next;
    }

    /// <summary>
    /// Bounds test for a walk over a MethodInfo array. When index is below methods.Length the state
    /// becomes 505 − 15 = 490, otherwise 505. For example, with three methods and index 3 the state
    /// is 505. The return value is always false, so the result is carried only by state, and the
    /// other ref values (method, parameters, hasDerivedMethod, parameterIndex) are left as they
    /// were.
    /// </summary>
    static private bool IsMethodIndexInRange(ref int state, ref int status, ref int exitCode, ref System.Reflection.MethodInfo[] methods, ref int index, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool hasDerivedMethod, ref int parameterIndex, DefaultedObserver observer, string methodName, Type[] methodTypes) {
          int next = (((index < methods.Length) ? 1 : 0) * -15) + 505;
          state = next;
          return false;
    }

    /// <summary>
    /// Forwards a stream-output name change by passing the observer's swigCPtr and each wrapper's
    /// pointer from getCPtr. Afterwards the state becomes 150 when no exception is pending and 149
    /// when one is.
    /// </summary>
    static private void CallStreamOutputNameChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(streamName));
          int ok;
          // The flag is read only after the native call returns, so the branch reflects an
          // exception raised during that call.
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 149;
          state = next;
    }

    /// <summary>
    /// The handler receives a null controller or entity when the matching pointer is IntPtr.Zero. A
    /// non-zero pointer is wrapped with false as the second constructor argument. Status is set to
    /// 0 only after onEntityAssociationIDChanged returns, so an exception thrown by the handler
    /// leaves status unchanged.
    /// </summary>
    static private void DispatchEntityAssociationIDChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr) {
          observer.onEntityAssociationIDChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false));
          status = 0;
    }

    /// <summary>
    /// Always throws whatever SWIGPendingException.Retrieve returns and never returns normally, so
    /// the indexed-name path stops here instead of moving to another state.
    /// </summary>
    static private void RethrowPendingIndexedNameA(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Uses the same pointer-to-null mapping as the other dispatchers and hands controller and
    /// entity to onIdentificationStopped.
    /// </summary>
    static private void DispatchIdentificationStopped(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr) {
          observer.onIdentificationStopped((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false));
          status = 0;
    }

    /// <summary>
    /// The info pointer is wrapped without a zero check, so the handler always receives a non-null
    /// StreamDynamicInfo object, unlike the controller and entity arguments.
    /// </summary>
    static private void DispatchStreamOutputDynamicInfoChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex, IntPtr infoPtr) {
          observer.onStreamOutputDynamicInfoChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex, new la.avdecc.entity.model.StreamDynamicInfo(infoPtr, false));
          status = 0;
    }

    /// <summary>
    /// The entity-online event carries only controller and entity, and each becomes null when its
    /// pointer is zero.
    /// </summary>
    static private void DispatchEntityOnline(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr) {
          observer.onEntityOnline((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false));
          status = 0;
    }

    /// <summary>
    /// Forwards the group name by its pointer, then sets the state to 126 when no exception is
    /// pending and 125 when one is.
    /// </summary>
    static private void CallEntityGroupNameChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString groupName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), la.avdecc.entity.model.AvdeccFixedString.getCPtr(groupName));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 125;
          state = next;
    }

    /// <summary>
    /// The AcquireState enum crosses as its int value and owningEntity as a pointer. The state
    /// becomes 84 when the call leaves no pending exception and 83 when it does.
    /// RethrowPendingAcquireStateChanged takes the same argument list and throws for this event.
    /// </summary>
    static private void CallAcquireStateChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAcquireStateChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 83;
          state = next;
    }

    /// <summary>
    /// Calls the entry point whose name ends in SwigExplicitDefaultedObserver instead of the plain
    /// onIdentificationStarted. No pending check follows, and status becomes 0 right away.
    /// </summary>
    static private void CallIdentificationStartedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// Uses the explicit entry point for the entity association change. Like the other explicit
    /// calls without a fixed next state, it sets status 0 and does not look at the pending flag.
    /// </summary>
    static private void CallEntityAssociationIDChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// Sets status 0 without making a native call and without reading the counters, so this event
    /// ends with nothing forwarded.
    /// </summary>
    static private void SkipClockDomainCountersChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort clockDomainIndex, ClockDomainCounters counters) {
          status = 0;
    }

    /// <summary>
    /// A transport error carries only the controller; a zero pointer reaches onTransportError as
    /// null.
    /// </summary>
    static private void DispatchTransportError(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr) {
          observer.onTransportError((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false));
          status = 0;
    }

    /// <summary>
    /// descriptorType arrives as an int and is narrowed to ushort before the enum cast. In an
    /// unchecked context only the low 16 bits survive, so 0x10005 would become 5. The failed flag
    /// is passed through unchanged.
    /// </summary>
    static private void DispatchOperationCompleted(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, int descriptorType, ushort descriptorIndex, ushort operationId, bool failed) {
          observer.onOperationCompleted((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), (la.avdecc.entity.model.DescriptorType)(ushort)descriptorType, descriptorIndex, operationId, failed);
          status = 0;
    }

    /// <summary>
    /// Last step of disposal. swigCPtr is replaced with a zero handle before Dispose(disposing)
    /// runs, so any later read of the handle, including the zero test in EnterDisposeLock, sees
    /// IntPtr.Zero. The helper then sets status 4 and exitCode 18.
    /// </summary>
    static private void ReleaseHandleAndDisposeBase(ref int state, ref int status, ref int exitCode, Exception exception, ref DefaultedObserver lockTarget, ref bool lockTaken, DefaultedObserver observer, bool disposing) {
          observer.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          observer.Dispose(disposing);
          status = 4;
          exitCode = 18;
    }

    /// <summary>
    /// Ends an indexed-name event with status 0 and no native call; the configuration, descriptor
    /// and name arguments are not read.
    /// </summary>
    static private void SkipIndexedNameChangeA(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
          status = 0;
    }

    /// <summary>
    /// The stream index is passed through as is; only the controller and entity pointers get the
    /// zero-to-null mapping.
    /// </summary>
    static private void DispatchStreamInputStopped(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex) {
          observer.onStreamInputStopped((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex);
          status = 0;
    }

    /// <summary>
    /// Forwards the AVB interface name with its configuration and interface indexes. The state
    /// becomes 168 when no exception is pending and 167 when one is.
    /// </summary>
    static private void CallAvbInterfaceNameChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString avbInterfaceName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(avbInterfaceName));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 167;
          state = next;
    }

    /// <summary>
    /// The transit-time pointer is wrapped as std.chrono.nanoseconds with no zero check before
    /// onMaxTransitTimeChanged receives it.
    /// </summary>
    static private void DispatchMaxTransitTimeChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex, IntPtr maxTransitTimePtr) {
          observer.onMaxTransitTimeChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex, new std.chrono.nanoseconds(maxTransitTimePtr, false));
          status = 0;
    }

    /// <summary>
    /// The counters pointer becomes a StreamInputCounters wrapper constructed with false, the same
    /// flag used for controller and entity.
    /// </summary>
    static private void DispatchStreamInputCountersChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex, IntPtr countersPtr) {
          observer.onStreamInputCountersChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex, new StreamInputCounters(countersPtr, false));
          status = 0;
    }

    /// <summary>
    /// Clock-domain counters are wrapped the same way as the stream counters, keyed by
    /// clockDomainIndex instead of a stream index.
    /// </summary>
    static private void DispatchClockDomainCountersChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort clockDomainIndex, IntPtr countersPtr) {
          observer.onClockDomainCountersChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), clockDomainIndex, new ClockDomainCounters(countersPtr, false));
          status = 0;
    }

    /// <summary>
    /// Sets status 0 and leaves the stream dynamic info unforwarded.
    /// </summary>
    static private void SkipStreamDynamicInfoChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamDynamicInfo info) {
          status = 0;
    }

    /// <summary>
    /// Throws the retrieved pending exception for the AS path event and never returns.
    /// </summary>
    static private void RethrowPendingAsPathChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Passes only the controller pointer, because a transport error has no entity. There is no
    /// pending check, and status becomes 0 after the call.
    /// </summary>
    static private void CallTransportError(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onTransportError(observer.swigCPtr, Controller.getCPtr(controller));
          status = 0;
    }

    /// <summary>
    /// The explicit entity-name call is followed by the fixed state 118, whatever happened on the
    /// native side, because no pending check is made here, unlike the plain Call helpers.
    /// </summary>
    static private void CallEntityNameChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString entityName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityNameChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityName));
          state = 118;
    }

    /// <summary>
    /// The timing name is wrapped as an AvdeccFixedString from its pointer, with the zero-to-null
    /// rule applied only to controller and entity.
    /// </summary>
    static private void DispatchTimingNameChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort configurationIndex, ushort timingIndex, IntPtr namePtr) {
          observer.onTimingNameChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), configurationIndex, timingIndex, new la.avdecc.entity.model.AvdeccFixedString(namePtr, false));
          status = 0;
    }

    /// <summary>
    /// StreamFormat is constructed with true as its second argument, while most other payload
    /// wrappers in these dispatchers pass false.
    /// </summary>
    static private void DispatchStreamOutputFormatChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex, IntPtr formatPtr) {
          observer.onStreamOutputFormatChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex, new la.avdecc.entity.model.StreamFormat(formatPtr, true));
          status = 0;
    }

    /// <summary>
    /// A second do-nothing ending for an indexed name change: it sets status 0 and makes no native
    /// call.
    /// </summary>
    static private void SkipIndexedNameChangeB(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
          status = 0;
    }

    /// <summary>
    /// Returns a HandleRef with no wrapper object and IntPtr.Zero, for the branch where there is no
    /// native pointer to hand back. Status becomes 0.
    /// </summary>
    static private HandleRef GetNullHandle(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer) {
          HandleRef handle = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          status = 0;
          return handle;
    }

    /// <summary>
    /// Explicit capabilities-changed call with no pending check; status becomes 0 after the native
    /// call returns.
    /// </summary>
    static private void CallEntityCapabilitiesChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// The average-time pointer is wrapped as std.chrono.milliseconds before
    /// onAecpResponseAverageTimeChanged receives it.
    /// </summary>
    static private void DispatchAecpResponseAverageTimeChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, IntPtr averageTimePtr) {
          observer.onAecpResponseAverageTimeChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), new std.chrono.milliseconds(averageTimePtr, false));
          status = 0;
    }

    /// <summary>
    /// Passes the interface information by pointer with its avbInterfaceIndex, then sets the state
    /// to 34 without checking for a pending exception.
    /// </summary>
    static private void CallEntityRedundantInterfaceOnlineExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation interfaceInfo) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(interfaceInfo));
          state = 34;
    }

    /// <summary>
    /// Another throw-only ending for an indexed name change: it raises the retrieved exception and
    /// never returns.
    /// </summary>
    static private void RethrowPendingIndexedNameB(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Explicit jack-output name call that always moves to state 160 after the native call.
    /// </summary>
    static private void CallJackOutputNameChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(jackName));
          state = 160;
    }

    /// <summary>
    /// Pending check for the association-ID event: the state becomes 224 when nothing waits and 223
    /// when an exception is pending. It reads neither associationId nor identifier.
    /// </summary>
    static private void CheckPendingAfterAssociationIDChanged(ref int state, ref int status, ref int exitCode, ref OptUniqueIdentifier associationId, ref object context, UniqueIdentifier identifier, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 223;
          state = next;
    }

    /// <summary>
    /// Wraps the name pointer as AvdeccFixedString and passes both indexes through to
    /// onAvbInterfaceNameChanged.
    /// </summary>
    static private void DispatchAvbInterfaceNameChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort configurationIndex, ushort avbInterfaceIndex, IntPtr namePtr) {
          observer.onAvbInterfaceNameChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvdeccFixedString(namePtr, false));
          status = 0;
    }

    /// <summary>
    /// Throws the retrieved exception for the acquire-state event, matching the 83 branch of
    /// CallAcquireStateChanged.
    /// </summary>
    static private void RethrowPendingAcquireStateChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Forwards identification-stopped with controller and entity pointers only, then sets status 0
    /// without a pending check.
    /// </summary>
    static private void CallIdentificationStopped(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStopped(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// Throw-only helper for the entity-name event; it never returns normally.
    /// </summary>
    static private void RethrowPendingEntityName(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString name) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Forwards the audio unit name, then sets the state to 138 when no exception is pending and
    /// 137 when one is.
    /// </summary>
    static private void CallAudioUnitNameChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString audioUnitName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioUnitName));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 137;
          state = next;
    }

    /// <summary>
    /// The QueryCommandError enum crosses as its int value; status becomes 0 with no pending check.
    /// </summary>
    static private void CallEntityQueryError(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, QueryCommandError error) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityQueryError(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)error);
          status = 0;
    }

    /// <summary>
    /// Plain capabilities-changed entry point, as opposed to the explicit one in
    /// CallEntityCapabilitiesChangedExplicit.
    /// </summary>
    static private void CallEntityCapabilitiesChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// Plain entity-online entry point; the managed-to-native counterpart of DispatchEntityOnline.
    /// </summary>
    static private void CallEntityOnline(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOnline(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// grandMasterId goes as a pointer and grandMasterDomain as a raw byte. The state becomes 51
    /// when no exception is pending and 50 when one is, the same values
    /// CheckPendingAfterGptpChanged produces.
    /// </summary>
    static private void CallGptpChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterId, byte grandMasterDomain) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGptpChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex, UniqueIdentifier.getCPtr(grandMasterId), grandMasterDomain);
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 50;
          state = next;
    }

    /// <summary>
    /// First step of disposal. It records the observer as the lock target and resets lockTaken to
    /// false, which Monitor.Enter(object, ref bool) requires on entry (it throws ArgumentException
    /// when the flag is already true). The state becomes 10.
    /// </summary>
    static private void PrepareDisposeLock(ref int state, ref int status, ref int exitCode, Exception exception, ref DefaultedObserver lockTarget, ref bool lockTaken, DefaultedObserver observer, bool disposing) {
          DefaultedObserver target = observer;
          lockTarget = target;
          bool taken = false;
          lockTaken = taken;
          state = 10;
    }

    /// <summary>
    /// CompatibilityFlags, like StreamFormat, is constructed with true as its second argument.
    /// </summary>
    static private void DispatchCompatibilityFlagsChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, IntPtr flagsPtr) {
          observer.onCompatibilityFlagsChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), new CompatibilityFlags(flagsPtr, true));
          status = 0;
    }

    /// <summary>
    /// Explicit audio-cluster name call that always moves to state 184 afterwards.
    /// </summary>
    static private void CallAudioClusterNameChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString audioClusterName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioClusterName));
          state = 184;
    }

    /// <summary>
    /// Dispatches stream-output-started with the stream index unchanged.
    /// </summary>
    static private void DispatchStreamOutputStarted(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort streamIndex) {
          observer.onStreamOutputStarted((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), streamIndex);
          status = 0;
    }

    /// <summary>
    /// Explicit redundant-interface-offline call that takes only the interface index, with no
    /// interface information; status becomes 0.
    /// </summary>
    static private void CallEntityRedundantInterfaceOfflineExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort avbInterfaceIndex) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), avbInterfaceIndex);
          status = 0;
    }

    /// <summary>
    /// The native call receives the associationId pointer; identifier is not passed on here. The
    /// state becomes 224 when no exception is pending and 223 when one is.
    /// </summary>
    static private void CallAssociationIDChanged(ref int state, ref int status, ref int exitCode, ref OptUniqueIdentifier associationId, ref object context, UniqueIdentifier identifier, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAssociationIDChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), OptUniqueIdentifier.getCPtr(associationId));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 223;
          state = next;
    }

    /// <summary>
    /// Forwards the memory object name, then sets the state to 180 when no exception is pending and
    /// 179 when one is.
    /// </summary>
    static private void CallMemoryObjectNameChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString memoryObjectName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(memoryObjectName));
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 179;
          state = next;
    }

    /// <summary>
    /// Explicit stream-output-stopped call; status becomes 0 without a pending check.
    /// </summary>
    static private void CallStreamOutputStoppedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamIndex) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputStoppedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex);
          status = 0;
    }

    /// <summary>
    /// Passes the connection set by pointer and always moves to state 76.
    /// </summary>
    static private void CallStreamOutputConnectionsChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet connections) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, StreamIdentificationSet.getCPtr(connections));
          state = 76;
    }

    /// <summary>
    /// changedByOther is passed as a bool beside the connection info pointer. The state becomes 72
    /// when no exception is pending and 71 when one is.
    /// </summary>
    static private void CallStreamInputConnectionChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo connectionInfo, bool changedByOther) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(connectionInfo), changedByOther);
          int ok;
          if (avdeccControllerPINVOKE.SWIGPendingException.Pending) ok = 0; else {
            ok = 1;
          }
          int next = (ok * 1) + 71;
          state = next;
    }

    /// <summary>
    /// The AS path pointer is wrapped with false, and the handler receives it together with the
    /// interface index.
    /// </summary>
    static private void DispatchAsPathChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort avbInterfaceIndex, IntPtr asPathPtr) {
          observer.onAsPathChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), avbInterfaceIndex, new la.avdecc.entity.model.AsPath(asPathPtr, false));
          status = 0;
    }

    /// <summary>
    /// Monitor.Enter sets lockTaken to true once the lock is held. The state then becomes 3 + 11 =
    /// 14 when the swigCPtr handle is already zero, as it is after ReleaseHandleAndDisposeBase, and
    /// 11 otherwise.
    /// </summary>
    static private void EnterDisposeLock(ref int state, ref int status, ref int exitCode, Exception exception, ref DefaultedObserver lockTarget, ref bool lockTaken, DefaultedObserver observer, bool disposing) {
          System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
          int next = (((((observer.swigCPtr.Handle == System.IntPtr.Zero) ? 1 : 0) * 3) + 11));
          state = next;
    }

    /// <summary>
    /// Only the stream port index is sent; the mappings themselves do not cross in this call.
    /// </summary>
    static private void CallStreamPortOutputAudioMappingsChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamPortIndex) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamPortIndex);
          status = 0;
    }

    /// <summary>
    /// AVB interface counters are wrapped with false before the handler receives them.
    /// </summary>
    static private void DispatchAvbInterfaceCountersChanged(ref int state, ref int status, ref int exitCode, DefaultedObserver observer, IntPtr controllerPtr, IntPtr entityPtr, ushort avbInterfaceIndex, IntPtr countersPtr) {
          observer.onAvbInterfaceCountersChanged((controllerPtr == global::System.IntPtr.Zero) ? null : new Controller(controllerPtr, false), (entityPtr == global::System.IntPtr.Zero) ? null : new ControlledEntity(entityPtr, false), avbInterfaceIndex, new AvbInterfaceCounters(countersPtr, false));
          status = 0;
    }

    /// <summary>
    /// The ulong length is passed to the native side as is; status becomes 0 with no pending check.
    /// </summary>
    static private void CallMemoryObjectLengthChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, memoryObjectIndex, length);
          status = 0;
    }

    /// <summary>
    /// Ends the acquire-state event with status 0 and forwards neither acquireState nor
    /// owningEntity.
    /// </summary>
    static private void SkipAcquireStateChanged(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
          status = 0;
    }

    /// <summary>
    /// The descriptorType enum is narrowed to ushort for the native call, and percentComplete goes
    /// as a float unchanged.
    /// </summary>
    static private void CallOperationProgressExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationId, float percentComplete) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (ushort)descriptorType, descriptorIndex, operationId, percentComplete);
          status = 0;
    }

    /// <summary>
    /// Explicit counterpart of CallEntityOnline; the only difference is which native entry point is
    /// called.
    /// </summary>
    static private void CallEntityOnlineExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity));
          status = 0;
    }

    /// <summary>
    /// Sets the state to 7 when swigCMemOwn is true and to 6 when it is false. The returned
    /// HandleRef is the default, with a zero handle, so the decision is carried only by state.
    /// </summary>
    static private HandleRef CheckMemoryOwnership(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer) {
          int next = ((((observer.swigCMemOwn) ? 1 : 0) * 1) + 6);
          state = next;
          HandleRef handle = new System.Runtime.InteropServices.HandleRef();
          return handle;
    }

    /// <summary>
    /// Explicit AVB interface name call that always moves to state 166.
    /// </summary>
    static private void CallAvbInterfaceNameChangedExplicit(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString avbInterfaceName) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChangedSwigExplicitDefaultedObserver(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(avbInterfaceName));
          state = 166;
    }

    /// <summary>
    /// Sets the state to 218 when identifier is null and 219 otherwise, so the null case takes its
    /// own branch.
    /// </summary>
    static private void CheckIdentifierPresent(ref int state, ref int status, ref int exitCode, ref OptUniqueIdentifier associationId, ref object context, UniqueIdentifier identifier, DefaultedObserver observer, Controller controller, ControlledEntity entity) {
          int present;
          if (identifier == null) present = 0; else {
            present = 1;
          }
          int next = (present * 1) + 218;
          state = next;
    }

    /// <summary>
    /// Sets status 3 without taking the lock or changing the handle, leaving the observer as it
    /// was.
    /// </summary>
    static private void SkipDispose(ref int state, ref int status, ref int exitCode, Exception exception, ref DefaultedObserver lockTarget, ref bool lockTaken, DefaultedObserver observer, bool disposing) {
          status = 3;
    }

    /// <summary>
    /// Reads swigCPtr before anything else, clears swigCMemOwn, then runs Dispose. The handle
    /// returned is the one held on entry, so the pointer is still handed back even though the
    /// wrapper has been disposed. Status becomes 0.
    /// </summary>
    static private HandleRef ReleaseOwnership(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer) {
          HandleRef handle = observer.swigCPtr;
          observer.swigCMemOwn = false;
          observer.Dispose();
          status = 0;
          return handle;
    }

    /// <summary>
    /// Third throw-only ending for an indexed name change; it raises the retrieved exception.
    /// </summary>
    static private void RethrowPendingIndexedNameC(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) { throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Forwards stream-input-started with the stream index and sets status 0; no pending-exception
    /// check follows.
    /// </summary>
    static private void CallStreamInputStarted(ref int state, ref int status, ref int exitCode, ref object context, DefaultedObserver observer, Controller controller, ControlledEntity entity, ushort streamIndex) {
          avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputStarted(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex);
          status = 0;
    }
  }
}

}
}
}
