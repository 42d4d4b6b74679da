/*
 * Step routines for Controller.Observer: each private static method does one unit of work and
 * reports the next state through the shared ref int nextState, or finishes by writing zero to
 * exitFlag. None of these steps reads scratch. Call steps forward an event to the native observer
 * handler through avdeccControllerPINVOKE, then choose between two adjacent successor states
 * depending on whether SWIGPendingException is set. Throw steps rethrow that pending exception,
 * and Dispatch steps turn raw native pointers into managed wrappers before invoking the
 * overridable on* method. Reflection steps walk a MethodInfo array with methodIndex and
 * parameterIndex, while handle and release steps read swigCMemOwn and swigCPtr; all of them share
 * state only through their ref parameters.
 */
using System;
using la.avdecc.entity.model;

namespace la.avdecc.controller
{
  public partial class Controller : ControllerSubject, VirtualControlledEntityInterface
  {
    public partial class Observer : ControllerObserver
    {
      /// <summary>
      /// Hands back the exception the native name-change handler queued and throws it, so this step
      /// never returns normally; every other argument is ignored.
      /// </summary>
      private static void ThrowPendingNameChange1(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Ends the entity-counters path by zeroing exitFlag only; nextState keeps whatever the
      /// previous step wrote and counters is never read.
      /// </summary>
      private static void ExitOnEntityCounters(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, EntityCounters counters)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Same rethrow for the duration event; the nanoseconds argument is only there to match the
      /// signature of its sibling steps.
      /// </summary>
      private static void ThrowPendingDurationChange(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort descriptorIndex, std.chrono.nanoseconds duration) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Second name-change rethrow, identical in effect to the first; which one runs depends on
      /// the state that leads here.
      /// </summary>
      private static void ThrowPendingNameChange2(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Rethrows after a failed output-counters forward; nothing is cleaned up first, so any
      /// wrapper the caller built stays with the caller.
      /// </summary>
      private static void ThrowPendingStreamOutputCounters(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamOutputCounters counters) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      private static void ThrowPendingNameChange3(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Native-to-managed direction for the association-ID event, where only controller and entity
      /// arrive as pointers.
      /// </summary>
      private static void DispatchEntityAssociationIdChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity)
      {
        // A zero pointer becomes null and any other pointer gets a wrapper built with false, so
        // the wrapper does not own or free the native controller or entity.
        observer.onEntityAssociationIDChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Managed-to-native direction: each wrapper is reduced to its native handle with getCPtr and
      /// passed to the native stream-output name handler, after which the pending-exception flag is
      /// the only failure signal checked.
      /// </summary>
      private static void CallStreamOutputNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
        int noPending;

        // SWIG queues native errors in SWIGPendingException rather than throwing across the call
        // boundary, so the flag has to be read right after the call.
        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // With nothing pending the target is 1 * 1 + 78 = 79; with an exception pending it is 78,
        // so the two outcomes land on neighbouring states.
        int target = (1 * noPending) + 78;
        nextState = target;
      }

      /// <summary>
      /// Forwards output counters for one stream index; counters travels as the pointer from
      /// StreamOutputCounters.getCPtr.
      /// </summary>
      private static void CallStreamOutputCountersChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamOutputCounters counters)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputCountersChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, StreamOutputCounters.getCPtr(counters));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // Pending exception gives 149, a clean return gives 150.
        int target = (1 * noPending) + 149;
        nextState = target;
      }

      /// <summary>
      /// Exit for the first name-change path; only exitFlag changes.
      /// </summary>
      private static void ExitOnNameChange1(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Unlike the other forwarding steps, this one builds a new OptUniqueIdentifier from
      /// associationId and writes it back through optionalId, so the caller holds the wrapper whose
      /// native pointer is passed to onAssociationIDChanged.
      /// </summary>
      private static void CallAssociationIdChanged(ref int nextState, ref int exitFlag, ref int scratch, ref OptUniqueIdentifier optionalId, UniqueIdentifier associationId, Controller.Observer observer, Controller controller, ControlledEntity entity)
      {
        OptUniqueIdentifier wrapped = new OptUniqueIdentifier(associationId);
        optionalId = wrapped;
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAssociationIDChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), OptUniqueIdentifier.getCPtr(optionalId));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // Selects 116 when an exception is pending and 117 otherwise.
        int target = (1 * noPending) + 116;
        nextState = target;
      }

      /// <summary>
      /// Exit for the response-time path; the milliseconds value is not read.
      /// </summary>
      private static void ExitOnResponseTime(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, std.chrono.milliseconds value)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards an entity name change; the name goes through AvdeccFixedString.getCPtr like the
      /// descriptor-level name steps, but it carries no configuration or descriptor index.
      /// </summary>
      private static void CallEntityNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, la.avdecc.entity.model.AvdeccFixedString name)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 63 on a pending exception, 64 after a clean call.
        int target = (1 * noPending) + 63;
        nextState = target;
      }

      /// <summary>
      /// Exit for the media-clock-chain path; chain is left untouched.
      /// </summary>
      private static void ExitOnMediaClockChain(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort clockDomainIndex, MediaClockChainDeque chain)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Loads the current method's parameters into the shared parameters slot, which later index
      /// checks read, and branches on whether their count matches parameterTypes.Length.
      /// </summary>
      private static bool CompareParameterCount(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        System.Reflection.ParameterInfo[] found = method.GetParameters();
        parameters = found;
        // Equal counts give (1 - 1) * -1 * 10 + 315 = 315; unequal counts give (0 - 1) * -1 * 10 +
        // 315 = 325, the same state the declaring-type check picks on failure.
        int target = (((parameters.Length == parameterTypes.Length) ? 1 : 0) + -1) * -1 * 10 + 315;
        nextState = target;
        // The returned bool is left at default; only nextState carries the decision.
        bool result = default;

        return result;
      }

      /// <summary>
      /// Exit for the output-counters path, paired with the forwarding and rethrow steps for the
      /// same event.
      /// </summary>
      private static void ExitOnStreamOutputCounters(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamOutputCounters counters)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Second name-change exit; same single write as the others.
      /// </summary>
      private static void ExitOnNameChange2(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Third name-change exit.
      /// </summary>
      private static void ExitOnNameChange3(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Wraps the AS path as non-owning; the zero test used for controller and entity is not
      /// applied to asPath, so a zero pointer still yields an AsPath object.
      /// </summary>
      private static void DispatchAsPathChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort interfaceIndex, global::System.IntPtr asPath)
      {
        observer.onAsPathChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), interfaceIndex, new la.avdecc.entity.model.AsPath(asPath, false));
        exitFlag = 0;
      }

      /// <summary>
      /// linkStatus arrives as a plain int and is cast to ControlledEntity.InterfaceLinkStatus; a
      /// C# enum cast does no range check, so an unknown native value reaches the handler as an
      /// unnamed enum value.
      /// </summary>
      private static void DispatchAvbInterfaceLinkStatusChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort interfaceIndex, int linkStatus)
      {
        observer.onAvbInterfaceLinkStatusChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), interfaceIndex, (ControlledEntity.InterfaceLinkStatus)linkStatus);
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards a stream input format change, passing the format by its native handle next to the
      /// stream index.
      /// </summary>
      private static void CallStreamInputFormatChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat format)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputFormatChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(format));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 51 with an exception pending, 52 without.
        int target = (1 * noPending) + 51;
        nextState = target;
      }

      /// <summary>
      /// First release test: it reads swigCMemOwn to decide whether this wrapper owns the native
      /// observer.
      /// </summary>
      private static void CheckMemoryOwnership(ref int nextState, ref int exitFlag, ref int scratch, System.Exception error, ref Controller.Observer lockTarget, ref bool lockTaken, Controller.Observer observer, bool disposing)
      {
        int notOwned;

        if (observer.swigCMemOwn)
          notOwned = 0;
        else
        {
          notOwned = 1;
        }
        // An owning wrapper gives notOwned = 0 and state 12; a non-owning one gives 13.
        int target = (1 * notOwned) + 12;
        nextState = target;
      }

      /// <summary>
      /// Fourth name-change exit.
      /// </summary>
      private static void ExitOnNameChange4(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Rethrow for the stream-identifications event; streams is not touched.
      /// </summary>
      private static void ThrowPendingStreamIdentifications(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet streams) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Rethrow for the media-clock-chain event.
      /// </summary>
      private static void ThrowPendingMediaClockChain(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort clockDomainIndex, MediaClockChainDeque chain) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Tests whether the method found by reflection is declared on a subclass of
      /// Controller.Observer; Type.IsSubclassOf is false for a type compared with itself, so a
      /// method still declared on Controller.Observer counts as not derived.
      /// </summary>
      private static bool CheckDerivedDeclaringType(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        int notDerived;

        if (method.DeclaringType.IsSubclassOf(typeof(Controller.Observer)))
          notDerived = 0;
        else
        {
          notDerived = 1;
        }
        // Declared on a subclass: 2 * 0 + 323 = 323; otherwise 2 * 1 + 323 = 325.
        int target = (2 * notDerived) + 323;
        nextState = target;
        bool result = default;

        return result;
      }

      /// <summary>
      /// Raises the offline event; the interface index is the only value passed beside the two
      /// wrapped handles.
      /// </summary>
      private static void DispatchRedundantInterfaceOffline(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort interfaceIndex)
      {
        observer.onEntityRedundantInterfaceOffline(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), interfaceIndex);
        exitFlag = 0;
      }

      /// <summary>
      /// Counters are wrapped with false, so the handler receives a view over native memory that
      /// the wrapper will not free.
      /// </summary>
      private static void DispatchStreamOutputCountersChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr counters)
      {
        observer.onStreamOutputCountersChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), streamIndex, new StreamOutputCounters(counters, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Result of the handle lookup for a null observer: a HandleRef with no wrapper and
      /// IntPtr.Zero, which native code receives as a null pointer.
      /// </summary>
      private static System.Runtime.InteropServices.HandleRef ReturnNullHandle(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer)
      {
        System.Runtime.InteropServices.HandleRef handle = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        exitFlag = 0;

        return handle;
      }

      /// <summary>
      /// Rethrow for the compatibility-flags event.
      /// </summary>
      private static void ThrowPendingCompatibilityFlags(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, CompatibilityFlags flags) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Forwards an input connection change; changedByOther crosses as a plain bool beside the
      /// info pointer.
      /// </summary>
      private static void CallStreamInputConnectionChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo info, bool changedByOther)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputConnectionChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(info), changedByOther);
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 39 with an exception pending, 40 after a clean call.
        int target = (1 * noPending) + 39;
        nextState = target;
      }

      /// <summary>
      /// No pending-exception test follows this native call; the step zeroes exitFlag straight away
      /// and nextState keeps its earlier value.
      /// </summary>
      private static void CallUnsolicitedRegistrationChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, bool isSubscribed)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onUnsolicitedRegistrationChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), isSubscribed);
        exitFlag = 0;
      }

      /// <summary>
      /// The jack input name is wrapped as a non-owning AvdeccFixedString, without a zero test,
      /// together with the two indices.
      /// </summary>
      private static void DispatchJackInputNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onJackInputNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Same shape as the jack name dispatch, but it ends in onClockSourceNameChanged.
      /// </summary>
      private static void DispatchClockSourceNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onClockSourceNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Inner loop guard: while parameterIndex &lt; parameters.Length the target is 1 * -4 + 320 =
      /// 316, and once the end is reached it is 320; an empty parameter list goes to 320 on the
      /// first test.
      /// </summary>
      private static bool CheckParameterIndex(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        int target = (((parameterIndex < parameters.Length) ? 1 : 0) * -4) + 320;
        nextState = target;
        bool result = default;

        return result;
      }

      /// <summary>
      /// First step of the handle lookup, which branches on null before any field of observer is
      /// read.
      /// </summary>
      private static System.Runtime.InteropServices.HandleRef CheckObserverNotNull(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer)
      {
        int isNull;

        if (observer != null)
          isNull = 0;
        else
        {
          isNull = 1;
        }
        // Non-null gives 2, null gives 3; the returned handle is default and carries nothing.
        int target = (1 * isNull) + 2;
        nextState = target;
        System.Runtime.InteropServices.HandleRef handle = default;

        return handle;
      }

      /// <summary>
      /// acquireState crosses as its int value and owningEntity as its native pointer.
      /// </summary>
      private static void CallAcquireStateChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAcquireStateChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 45 when an exception is pending, 46 otherwise.
        int target = (1 * noPending) + 45;
        nextState = target;
      }

      /// <summary>
      /// Forwards an audio-mapping change for one stream port index with no pending-exception
      /// check, then zeroes exitFlag.
      /// </summary>
      private static void CallStreamPortInputAudioMappingsChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamPortIndex)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamPortInputAudioMappingsChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamPortIndex);
        exitFlag = 0;
      }

      /// <summary>
      /// Fourth name-change rethrow.
      /// </summary>
      private static void ThrowPendingNameChange4(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// lockState is cast from int without a range check, and lockingEntity is wrapped with true,
      /// so this UniqueIdentifier owns its native memory, unlike the controller and entity
      /// wrappers.
      /// </summary>
      private static void DispatchLockStateChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, int lockState, global::System.IntPtr lockingEntity)
      {
        observer.onLockStateChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), (la.avdecc.controller.model.LockState)lockState, new UniqueIdentifier(lockingEntity, true));
        exitFlag = 0;
      }

      /// <summary>
      /// Result for a non-null observer: its stored swigCPtr handle is returned as is.
      /// </summary>
      private static System.Runtime.InteropServices.HandleRef ReturnObserverHandle(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer)
      {
        System.Runtime.InteropServices.HandleRef handle = observer.swigCPtr;
        exitFlag = 0;

        return handle;
      }

      /// <summary>
      /// Before comparing the current method's parameters, it sets matches to true and
      /// parameterIndex to 0 and then jumps to 319; because matches starts true, only a later step
      /// can turn it false.
      /// </summary>
      private static bool BeginParameterMatch(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        bool initialMatch = true;
        matches = initialMatch;
        int firstIndex = 0;
        parameterIndex = firstIndex;
        nextState = 319;
        bool result = default;

        return result;
      }

      /// <summary>
      /// Second ownership test, used on the release path that hands back a HandleRef.
      /// </summary>
      private static System.Runtime.InteropServices.HandleRef CheckOwnershipBeforeRelease(ref int nextState, ref int exitFlag, ref int scratch, ref object lockObject, Controller.Observer observer)
      {
        // Owning gives 1 + 6 = 7 and non-owning gives 6, the reverse of CheckMemoryOwnership,
        // where owning takes the lower state.
        int target = ((observer.swigCMemOwn ? 1 : 0) * 1) + 6;
        nextState = target;
        System.Runtime.InteropServices.HandleRef handle = default;

        return handle;
      }

      /// <summary>
      /// Exit for the gPTP path; grandMasterId and grandMasterDomain are not read.
      /// </summary>
      private static void ExitOnGptpChange(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, UniqueIdentifier grandMasterId, byte grandMasterDomain)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards the offline event to the native handler and zeroes exitFlag with no
      /// pending-exception check.
      /// </summary>
      private static void CallRedundantInterfaceOffline(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOffline(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), interfaceIndex);
        exitFlag = 0;
      }

      /// <summary>
      /// After release, returns an empty HandleRef (null wrapper, IntPtr.Zero).
      /// </summary>
      private static System.Runtime.InteropServices.HandleRef ReturnReleasedHandle(ref int nextState, ref int exitFlag, ref int scratch, ref object lockObject, Controller.Observer observer)
      {
        System.Runtime.InteropServices.HandleRef handle = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        exitFlag = 0;

        return handle;
      }

      /// <summary>
      /// The PTP instance name is wrapped without ownership, like the other descriptor-name
      /// dispatches.
      /// </summary>
      private static void DispatchPtpInstanceNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onPtpInstanceNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards the online event with the interface information passed by native handle.
      /// </summary>
      private static void CallRedundantInterfaceOnline(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, la.avdecc.entity.Entity.InterfaceInformation interfaceInfo)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOnline(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), interfaceIndex, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(interfaceInfo));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 24 with an exception pending, 25 otherwise.
        int target = (1 * noPending) + 24;
        nextState = target;
      }

      /// <summary>
      /// Exit for the AVB interface counters path.
      /// </summary>
      private static void ExitOnAvbInterfaceCounters(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, AvbInterfaceCounters counters)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Moves to the next MethodInfo and repeats the bound test of CheckMethodIndex. For example,
      /// with three methods, going from 1 to 2 gives -15 + 327 = 312, and going from 2 to 3 gives
      /// 327.
      /// </summary>
      private static bool AdvanceMethodIndex(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        int advanced = methodIndex + 1;
        methodIndex = advanced;
        int target = (((methodIndex < methods.Length) ? 1 : 0) * -15) + 327;
        nextState = target;
        bool result = default;

        return result;
      }

      /// <summary>
      /// Memory object name dispatch; the name pointer is wrapped as non-owning.
      /// </summary>
      private static void DispatchMemoryObjectNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onMemoryObjectNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// The counter value is a ulong passed through unchanged; only the two handles are converted.
      /// </summary>
      private static void DispatchAecpTimeoutCounterChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ulong value)
      {
        observer.onAecpTimeoutCounterChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), value);
        exitFlag = 0;
      }

      /// <summary>
      /// Stream output name dispatch, the managed counterpart of CallStreamOutputNameChanged.
      /// </summary>
      private static void DispatchStreamOutputNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onStreamOutputNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards a PTP port name change with both indices and the name handle.
      /// </summary>
      private static void CallPtpPortNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onPtpPortNameChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 111 with an exception pending, 112 otherwise.
        int target = (1 * noPending) + 111;
        nextState = target;
      }

      /// <summary>
      /// grandMasterId is wrapped with true and so owns its native memory, while grandMasterDomain
      /// is a byte passed by value.
      /// </summary>
      private static void DispatchGptpChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort interfaceIndex, global::System.IntPtr grandMasterId, byte grandMasterDomain)
      {
        observer.onGptpChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), interfaceIndex, new UniqueIdentifier(grandMasterId, true), grandMasterDomain);
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards an AS path change for one interface index.
      /// </summary>
      private static void CallAsPathChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, la.avdecc.entity.model.AsPath asPath)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAsPathChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), interfaceIndex, la.avdecc.entity.model.AsPath.getCPtr(asPath));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 133 with an exception pending, 134 after a clean call.
        int target = (1 * noPending) + 133;
        nextState = target;
      }

      /// <summary>
      /// First stream-format exit.
      /// </summary>
      private static void ExitOnStreamFormat1(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat format)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards the AECP retry counter with no pending-exception check, then zeroes exitFlag.
      /// </summary>
      private static void CallAecpRetryCounterChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ulong value)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpRetryCounterChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), value);
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards diagnostics by native handle.
      /// </summary>
      private static void CallDiagnosticsChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ControlledEntity.Diagnostics diagnostics)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onDiagnosticsChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), ControlledEntity.Diagnostics.getCPtr(diagnostics));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 171 with an exception pending, 172 otherwise.
        int target = (1 * noPending) + 171;
        nextState = target;
      }

      /// <summary>
      /// The loss counter is a ulong passed straight through to the handler.
      /// </summary>
      private static void DispatchAemAecpUnsolicitedLossCounterChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ulong value)
      {
        observer.onAemAecpUnsolicitedLossCounterChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), value);
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards the unexpected-response counter and ends at once, without a pending-exception
      /// check.
      /// </summary>
      private static void CallAecpUnexpectedResponseCounterChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ulong value)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpUnexpectedResponseCounterChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), value);
        exitFlag = 0;
      }

      /// <summary>
      /// Dynamic info is wrapped as a non-owning StreamDynamicInfo for the handler.
      /// </summary>
      private static void DispatchStreamOutputDynamicInfoChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr dynamicInfo)
      {
        observer.onStreamOutputDynamicInfoChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamDynamicInfo(dynamicInfo, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Second stream-format exit.
      /// </summary>
      private static void ExitOnStreamFormat2(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat format)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Release exit; error, lockTarget and lockTaken are left as they were.
      /// </summary>
      private static void ExitOnRelease(ref int nextState, ref int exitFlag, ref int scratch, System.Exception error, ref Controller.Observer lockTarget, ref bool lockTaken, Controller.Observer observer, bool disposing)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Control name dispatch; it is the same shape as the other descriptor-name dispatches.
      /// </summary>
      private static void DispatchControlNameChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort configurationIndex, ushort descriptorIndex, global::System.IntPtr name)
      {
        observer.onControlNameChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Raises the input-started event with the stream index only.
      /// </summary>
      private static void DispatchStreamInputStarted(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex)
      {
        observer.onStreamInputStarted(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), streamIndex);
        exitFlag = 0;
      }

      /// <summary>
      /// Fifth name-change rethrow.
      /// </summary>
      private static void ThrowPendingNameChange5(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Outer loop guard: an index inside methods gives 312 and an index past the end gives 327,
      /// so an empty methods array goes to 327 on its first test.
      /// </summary>
      private static bool CheckMethodIndex(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        int target = (((methodIndex < methods.Length) ? 1 : 0) * -15) + 327;
        nextState = target;
        bool result = default;

        return result;
      }

      /// <summary>
      /// Records observer as lockTarget and sets lockTaken to false before going to state 10, so
      /// the following step starts with no lock marked as held.
      /// </summary>
      private static void TakeOwnershipForRelease(ref int nextState, ref int exitFlag, ref int scratch, System.Exception error, ref Controller.Observer lockTarget, ref bool lockTaken, Controller.Observer observer, bool disposing)
      {
        Controller.Observer current = observer;
        lockTarget = current;
        bool notTaken = false;
        lockTaken = notTaken;
        nextState = 10;
      }

      /// <summary>
      /// The average response time arrives as a pointer and is wrapped as a non-owning
      /// std.chrono.milliseconds.
      /// </summary>
      private static void DispatchAecpResponseAverageTimeChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr value)
      {
        observer.onAecpResponseAverageTimeChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), new std.chrono.milliseconds(value, false));
        exitFlag = 0;
      }

      /// <summary>
      /// Connection info is wrapped as non-owning; changedByOther passes through unchanged.
      /// </summary>
      private static void DispatchStreamInputConnectionChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, ushort streamIndex, global::System.IntPtr info, bool changedByOther)
      {
        observer.onStreamInputConnectionChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), streamIndex, new la.avdecc.entity.model.StreamInputConnectionInfo(info, false), changedByOther);
        exitFlag = 0;
      }

      /// <summary>
      /// Exit for the clock-domain counters path.
      /// </summary>
      private static void ExitOnClockDomainCounters(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort clockDomainIndex, ClockDomainCounters counters)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Diagnostics are wrapped as a non-owning ControlledEntity.Diagnostics.
      /// </summary>
      private static void DispatchDiagnosticsChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr diagnostics)
      {
        observer.onDiagnosticsChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), new ControlledEntity.Diagnostics(diagnostics, false));
        exitFlag = 0;
      }

      /// <summary>
      /// CompatibilityFlags is built with true, so the wrapper passed to the handler owns its
      /// native memory.
      /// </summary>
      private static void DispatchCompatibilityFlagsChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, global::System.IntPtr flags)
      {
        observer.onCompatibilityFlagsChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), new CompatibilityFlags(flags, true));
        exitFlag = 0;
      }

      /// <summary>
      /// The int state is cast to AcquireState without a range check, and owningEntity becomes an
      /// owning UniqueIdentifier.
      /// </summary>
      private static void DispatchAcquireStateChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, global::System.IntPtr controller, global::System.IntPtr entity, int acquireState, global::System.IntPtr owningEntity)
      {
        observer.onAcquireStateChanged(controller == global::System.IntPtr.Zero ? null : new Controller(controller, false), entity == global::System.IntPtr.Zero ? null : new ControlledEntity(entity, false), (la.avdecc.controller.model.AcquireState)acquireState, new UniqueIdentifier(owningEntity, true));
        exitFlag = 0;
      }

      /// <summary>
      /// Forwards AVB interface counters for one interface index.
      /// </summary>
      private static void CallAvbInterfaceCountersChanged(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, AvbInterfaceCounters counters)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAvbInterfaceCountersChanged(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), interfaceIndex, AvbInterfaceCounters.getCPtr(counters));
        int noPending;

        if (avdeccControllerPINVOKE.SWIGPendingException.Pending)
          noPending = 0;
        else
        {
          noPending = 1;
        }
        // 140 with an exception pending, 141 otherwise.
        int target = (1 * noPending) + 140;
        nextState = target;
      }

      /// <summary>
      /// Sixth name-change rethrow.
      /// </summary>
      private static void ThrowPendingNameChange6(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Ends the reflection search with false and zeroes exitFlag; it is the only reflection step
      /// that writes exitFlag.
      /// </summary>
      private static bool EndMethodSearch(ref int nextState, ref int exitFlag, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int methodIndex, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool matches, ref int parameterIndex, Controller.Observer observer, string methodName, System.Type[] parameterTypes)
      {
        bool result = false;
        exitFlag = 0;

        return result;
      }

      /// <summary>
      /// Exit for the stream-identifications path.
      /// </summary>
      private static void ExitOnStreamIdentifications(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet streams)
      {
        exitFlag = 0;
      }

      /// <summary>
      /// Rethrow for the AVB interface info event.
      /// </summary>
      private static void ThrowPendingAvbInterfaceInfo(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort interfaceIndex, la.avdecc.entity.model.AvbInterfaceInfo info) => throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();

      /// <summary>
      /// Forwards an output-started event and ends at once, without a pending-exception check.
      /// </summary>
      private static void CallStreamOutputStarted(ref int nextState, ref int exitFlag, ref int scratch, Controller.Observer observer, Controller controller, ControlledEntity entity, ushort streamIndex)
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputStarted(observer.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(entity), streamIndex);
        exitFlag = 0;
      }
    }
  }
}
