/*
 * Bridges callbacks between a native controller observer and its managed subclass through static
 * step helpers. Each helper does one step and reports the next one through the ref integers
 * methodIndex, action and methodNotFoundAction rather than through its return value. Director
 * helpers take raw native pointers, wrap them in managed proxies and call the overridable on*
 * method on the observer instance. Base helpers pass managed proxies back to the native base
 * implementation via P/Invoke, and several then branch on whether a native exception is pending.
 * ThrowPending helpers rethrow that exception, and Return helpers end a step. The dispose helpers
 * take and release a monitor lock on the observer and delete or release its native object, so the
 * lock must be entered before it is exited.
 */
namespace la.avdecc.controller
{
  using System;
  using System.Runtime.InteropServices;
  using la.avdecc.memory;
  using la.avdecc;
  using la.avdecc.controller.model;
  using la.avdecc.entity.model;

  public partial class Controller : ControllerSubject, VirtualControlledEntityInterface
  {
    public partial class Observer : ControllerObserver
    {
      /// <summary>
      /// Handle to the native observer object. It is the first argument of every native base call
      /// below. DeleteNativeObject replaces it with a zero handle after deleting the native object,
      /// and EnterDisposeLock tests that zero value to choose its next step.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// One delegate field for each SwigDelegateObserver_N type, numbered 0 to 67, which makes 68
      /// fields that match the 68 swigMethodTypes arrays below.
      /// </summary>
      private Controller.Observer.SwigDelegateObserver_0 swigDelegate0;
      private Controller.Observer.SwigDelegateObserver_1 swigDelegate1;
      private Controller.Observer.SwigDelegateObserver_2 swigDelegate2;
      private Controller.Observer.SwigDelegateObserver_3 swigDelegate3;
      private Controller.Observer.SwigDelegateObserver_4 swigDelegate4;
      private Controller.Observer.SwigDelegateObserver_5 swigDelegate5;
      private Controller.Observer.SwigDelegateObserver_6 swigDelegate6;
      private Controller.Observer.SwigDelegateObserver_7 swigDelegate7;
      private Controller.Observer.SwigDelegateObserver_8 swigDelegate8;
      private Controller.Observer.SwigDelegateObserver_9 swigDelegate9;
      private Controller.Observer.SwigDelegateObserver_10 swigDelegate10;
      private Controller.Observer.SwigDelegateObserver_11 swigDelegate11;
      private Controller.Observer.SwigDelegateObserver_12 swigDelegate12;
      private Controller.Observer.SwigDelegateObserver_13 swigDelegate13;
      private Controller.Observer.SwigDelegateObserver_14 swigDelegate14;
      private Controller.Observer.SwigDelegateObserver_15 swigDelegate15;
      private Controller.Observer.SwigDelegateObserver_16 swigDelegate16;
      private Controller.Observer.SwigDelegateObserver_17 swigDelegate17;
      private Controller.Observer.SwigDelegateObserver_18 swigDelegate18;
      private Controller.Observer.SwigDelegateObserver_19 swigDelegate19;
      private Controller.Observer.SwigDelegateObserver_20 swigDelegate20;
      private Controller.Observer.SwigDelegateObserver_21 swigDelegate21;
      private Controller.Observer.SwigDelegateObserver_22 swigDelegate22;
      private Controller.Observer.SwigDelegateObserver_23 swigDelegate23;
      private Controller.Observer.SwigDelegateObserver_24 swigDelegate24;
      private Controller.Observer.SwigDelegateObserver_25 swigDelegate25;
      private Controller.Observer.SwigDelegateObserver_26 swigDelegate26;
      private Controller.Observer.SwigDelegateObserver_27 swigDelegate27;
      private Controller.Observer.SwigDelegateObserver_28 swigDelegate28;
      private Controller.Observer.SwigDelegateObserver_29 swigDelegate29;
      private Controller.Observer.SwigDelegateObserver_30 swigDelegate30;
      private Controller.Observer.SwigDelegateObserver_31 swigDelegate31;
      private Controller.Observer.SwigDelegateObserver_32 swigDelegate32;
      private Controller.Observer.SwigDelegateObserver_33 swigDelegate33;
      private Controller.Observer.SwigDelegateObserver_34 swigDelegate34;
      private Controller.Observer.SwigDelegateObserver_35 swigDelegate35;
      private Controller.Observer.SwigDelegateObserver_36 swigDelegate36;
      private Controller.Observer.SwigDelegateObserver_37 swigDelegate37;
      private Controller.Observer.SwigDelegateObserver_38 swigDelegate38;
      private Controller.Observer.SwigDelegateObserver_39 swigDelegate39;
      private Controller.Observer.SwigDelegateObserver_40 swigDelegate40;
      private Controller.Observer.SwigDelegateObserver_41 swigDelegate41;
      private Controller.Observer.SwigDelegateObserver_42 swigDelegate42;
      private Controller.Observer.SwigDelegateObserver_43 swigDelegate43;
      private Controller.Observer.SwigDelegateObserver_44 swigDelegate44;
      private Controller.Observer.SwigDelegateObserver_45 swigDelegate45;
      private Controller.Observer.SwigDelegateObserver_46 swigDelegate46;
      private Controller.Observer.SwigDelegateObserver_47 swigDelegate47;
      private Controller.Observer.SwigDelegateObserver_48 swigDelegate48;
      private Controller.Observer.SwigDelegateObserver_49 swigDelegate49;
      private Controller.Observer.SwigDelegateObserver_50 swigDelegate50;
      private Controller.Observer.SwigDelegateObserver_51 swigDelegate51;
      private Controller.Observer.SwigDelegateObserver_52 swigDelegate52;
      private Controller.Observer.SwigDelegateObserver_53 swigDelegate53;
      private Controller.Observer.SwigDelegateObserver_54 swigDelegate54;
      private Controller.Observer.SwigDelegateObserver_55 swigDelegate55;
      private Controller.Observer.SwigDelegateObserver_56 swigDelegate56;
      private Controller.Observer.SwigDelegateObserver_57 swigDelegate57;
      private Controller.Observer.SwigDelegateObserver_58 swigDelegate58;
      private Controller.Observer.SwigDelegateObserver_59 swigDelegate59;
      private Controller.Observer.SwigDelegateObserver_60 swigDelegate60;
      private Controller.Observer.SwigDelegateObserver_61 swigDelegate61;
      private Controller.Observer.SwigDelegateObserver_62 swigDelegate62;
      private Controller.Observer.SwigDelegateObserver_63 swigDelegate63;
      private Controller.Observer.SwigDelegateObserver_64 swigDelegate64;
      private Controller.Observer.SwigDelegateObserver_65 swigDelegate65;
      private Controller.Observer.SwigDelegateObserver_66 swigDelegate66;
      private Controller.Observer.SwigDelegateObserver_67 swigDelegate67;
      /// <summary>
      /// Static Type arrays numbered 0 to 67, one for each delegate field above. Being static,
      /// every Observer instance shares them.
      /// </summary>
      private static Type[] swigMethodTypes0;
      private static Type[] swigMethodTypes1;
      private static Type[] swigMethodTypes2;
      private static Type[] swigMethodTypes3;
      private static Type[] swigMethodTypes4;
      private static Type[] swigMethodTypes5;
      private static Type[] swigMethodTypes6;
      private static Type[] swigMethodTypes7;
      private static Type[] swigMethodTypes8;
      private static Type[] swigMethodTypes9;
      private static Type[] swigMethodTypes10;
      private static Type[] swigMethodTypes11;
      private static Type[] swigMethodTypes12;
      private static Type[] swigMethodTypes13;
      private static Type[] swigMethodTypes14;
      private static Type[] swigMethodTypes15;
      private static Type[] swigMethodTypes16;
      private static Type[] swigMethodTypes17;
      private static Type[] swigMethodTypes18;
      private static Type[] swigMethodTypes19;
      private static Type[] swigMethodTypes20;
      private static Type[] swigMethodTypes21;
      private static Type[] swigMethodTypes22;
      private static Type[] swigMethodTypes23;
      private static Type[] swigMethodTypes24;
      private static Type[] swigMethodTypes25;
      private static Type[] swigMethodTypes26;
      private static Type[] swigMethodTypes27;
      private static Type[] swigMethodTypes28;
      private static Type[] swigMethodTypes29;
      private static Type[] swigMethodTypes30;
      private static Type[] swigMethodTypes31;
      private static Type[] swigMethodTypes32;
      private static Type[] swigMethodTypes33;
      private static Type[] swigMethodTypes34;
      private static Type[] swigMethodTypes35;
      private static Type[] swigMethodTypes36;
      private static Type[] swigMethodTypes37;
      private static Type[] swigMethodTypes38;
      private static Type[] swigMethodTypes39;
      private static Type[] swigMethodTypes40;
      private static Type[] swigMethodTypes41;
      private static Type[] swigMethodTypes42;
      private static Type[] swigMethodTypes43;
      private static Type[] swigMethodTypes44;
      private static Type[] swigMethodTypes45;
      private static Type[] swigMethodTypes46;
      private static Type[] swigMethodTypes47;
      private static Type[] swigMethodTypes48;
      private static Type[] swigMethodTypes49;
      private static Type[] swigMethodTypes50;
      private static Type[] swigMethodTypes51;
      private static Type[] swigMethodTypes52;
      private static Type[] swigMethodTypes53;
      private static Type[] swigMethodTypes54;
      private static Type[] swigMethodTypes55;
      private static Type[] swigMethodTypes56;
      private static Type[] swigMethodTypes57;
      private static Type[] swigMethodTypes58;
      private static Type[] swigMethodTypes59;
      private static Type[] swigMethodTypes60;
      private static Type[] swigMethodTypes61;
      private static Type[] swigMethodTypes62;
      private static Type[] swigMethodTypes63;
      private static Type[] swigMethodTypes64;
      private static Type[] swigMethodTypes65;
      private static Type[] swigMethodTypes66;
      private static Type[] swigMethodTypes67;
      /// <summary>
      /// Static, so one table is shared by all Observer instances rather than held per object.
      /// </summary>
      private static IntPtr[] methodTable;

      /// <summary>
      /// Uses the Monitor.Enter overload that takes ref lockTaken. That flag turns true only once
      /// the lock is really held, so if Enter throws, the caller can still tell whether a matching
      /// Monitor.Exit is due. The lock object is the observer itself, passed by ref as state.
      /// </summary>
      private static void EnterDisposeLock(ref int methodIndex, ref int action, ref int methodNotFoundAction, Exception thrown, ref Controller.Observer state, ref Boolean lockTaken, Controller.Observer other, Boolean disposing) 
      {
        System.Threading.Monitor.Enter((Object)state, ref lockTaken);
        // Worked values: if other's native handle is already zero, methodIndex becomes 1*3+11 =
        // 14. If the handle is still live, it becomes 0*3+11 = 11. This lets a second dispose of
        // the same object take a different path from the first.
        methodIndex = ((other.swigCPtr.Handle == IntPtr.Zero ? 1 : 0) * 3) + 11;
      }
      /// <summary>
      /// Called with raw native pointers. A zero pointer becomes a null argument, and any other
      /// pointer is wrapped with false as its ownership flag, so the managed wrapper built here
      /// does not own the native controller or entity. The UInt64 length goes through unchanged.
      /// </summary>
      private static void DirectorOnMemoryObjectLengthChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, UInt64 streamMemoryObjectLength) 
      {
        state.onMemoryObjectLengthChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), descriptorType, descriptorIndex, streamMemoryObjectLength);
        // action 0 marks the callback step as complete once the overridable method has returned.
        // If that method throws, this line is not reached.
        action = 0;
      }
      private static void CheckIdentifierNotNull(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref OptUniqueIdentifier parameterValue, UniqueIdentifier identifier, Controller.Observer state, Controller controller, ControlledEntity controlledEntity) 
      {
        // Worked values: a null identifier gives 0*1+114 = 114, and a non-null identifier gives
        // 115. parameterValue is not changed here; the only result is the index that was chosen.
        methodIndex = ((identifier == null ? 0 : 1) * 1) + 114;
      }
      /// <summary>
      /// Return helpers only set action to 0. They keep the full parameter list of the matching
      /// callback so that every step of that callback has the same shape.
      /// </summary>
      private static void ReturnOnControlValuesChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, ControlValues values) 
      {
        action = 0;
      }
      /// <summary>
      /// Unlike the other Director helpers, this one wraps the format pointer with true as its
      /// ownership flag. The StreamFormat passed to onStreamOutputFormatChanged is therefore marked
      /// as owning its native object, while the controller and entity wrappers are not.
      /// </summary>
      private static void DirectorOnStreamOutputFormatChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 descriptorIndex, IntPtr format) 
      {
        state.onStreamOutputFormatChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), descriptorIndex, new StreamFormat(format, true));
        action = 0;
      }
      private static void ReturnOnDiagnosticsChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, ControlledEntity.Diagnostics diags) 
      {
        action = 0;
      }
      /// <summary>
      /// The HandleRef it returns is always empty. Its real outcome is methodIndex: a null state
      /// gives 1*3+5 = 8, and a non-null state gives 5.
      /// </summary>
      private static HandleRef CheckNullForHandle(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref Object thrown, Controller.Observer state) 
      {
        methodIndex = ((state == null ? 1 : 0) * 3) + 5;
        return new HandleRef();
      }
      /// <summary>
      /// Base helpers turn each managed proxy back into its native handle with getCPtr and call the
      /// native base implementation on state.swigCPtr. This one sets action to 0 at once and does
      /// not check for a pending native exception.
      /// </summary>
      private static void BaseOnStreamPortOutputAudioMappingsChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamPortOutputAudioMappingsChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorIndex);
        action = 0;
      }
      private static void DirectorOnIdentificationStopped(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity) 
      {
        state.onIdentificationStopped((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)));
        action = 0;
      }
      private static void ReturnOnStreamDynamicInfoChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamDynamicInfo info) 
      {
        action = 0;
      }
      /// <summary>
      /// The nanoseconds value is passed as a native handle through getCPtr, not as a number.
      /// </summary>
      private static void BaseOnMaxTransitTimeChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, std.chrono.nanoseconds maxTransitTime) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMaxTransitTimeChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorIndex, std.chrono.nanoseconds.getCPtr(maxTransitTime));
        // Pending checks work the same way in every Base helper: a pending exception gives 0*1+160
        // = 160, and no pending exception gives 161. For example, if the native call recorded an
        // error, methodIndex becomes 160 and not 161, so the flow can move on to the matching
        // ThrowPending step.
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 160;
      }
      /// <summary>
      /// Retrieve takes the exception that the native side recorded and throws it in managed code.
      /// This helper never returns normally and leaves all three ref integers unchanged.
      /// </summary>
      private static void ThrowPendingOnClockDomainCountersChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, ClockDomainCounters counters) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void ReturnOnMaxTransitTimeChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, std.chrono.nanoseconds latency) 
      {
        action = 0;
      }
      private static void ReturnOnObjectNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, AvdeccFixedString objectName) 
      {
        action = 0;
      }
      /// <summary>
      /// Like the other ThrowPending helpers, it always throws. parameterValue and identifier are
      /// left untouched.
      /// </summary>
      private static void ThrowPendingOnIdentifierChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref OptUniqueIdentifier parameterValue, UniqueIdentifier identifier, Controller.Observer state, Controller controller, ControlledEntity controlledEntity) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void ThrowPendingOnAvbInterfaceCountersChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, AvbInterfaceCounters counters) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// Forwards the dynamic stream info by native handle. If an exception is pending, methodIndex
      /// becomes 57, and otherwise it becomes 58.
      /// </summary>
      private static void BaseOnStreamInputDynamicInfoChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamDynamicInfo info) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputDynamicInfoChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorIndex, StreamDynamicInfo.getCPtr(info));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 57;
      }
      /// <summary>
      /// The UInt64 counter value is copied through as is. Only the controller and entity pointers
      /// need wrapping.
      /// </summary>
      private static void DirectorOnAecpUnexpectedResponseCounterChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt64 counters) 
      {
        state.onAecpUnexpectedResponseCounterChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), counters);
        action = 0;
      }
      private static void ReturnOnClockDomainNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 clockDomainIndex, UInt16 clockDomainConfigurationIndex, AvdeccFixedString clockDomainName) 
      {
        action = 0;
      }
      /// <summary>
      /// Forwards the entity counters. A pending exception gives methodIndex 137, and otherwise it
      /// is 138.
      /// </summary>
      private static void BaseOnEntityCountersChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, EntityCounters counters) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityCountersChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), EntityCounters.getCPtr(counters));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 137;
      }
      private static void ThrowPendingOnObjectNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, AvdeccFixedString objectName) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void ReturnOnEntityNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, AvdeccFixedString controllerName) 
      {
        action = 0;
      }
      /// <summary>
      /// The DescriptorType enum is cast to ushort for the native call, so the native side receives
      /// its numeric value. There is no pending-exception check; action becomes 0 right away.
      /// </summary>
      private static void BaseOnOperationCompleted(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, DescriptorType descriptorType, UInt16 descriptorIndex, UInt16 commandType, Boolean success) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onOperationCompleted(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), (ushort)descriptorType, descriptorIndex, commandType, success);
        action = 0;
      }
      /// <summary>
      /// Forwards the connection set by handle. A pending exception gives methodIndex 42, and
      /// otherwise it is 43.
      /// </summary>
      private static void BaseOnStreamOutputConnectionsChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamIdentificationSet connections) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamOutputConnectionsChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorIndex, StreamIdentificationSet.getCPtr(connections));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 42;
      }
      private static void ThrowPendingOnStreamInputFormatChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamFormat streamFormat) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void ThrowPendingOnConfigurationNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, AvdeccFixedString name) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// The clock source pointer is wrapped as a MediaClockChainDeque with false as its ownership
      /// flag. The observer therefore gets a view of the native container rather than an owning
      /// copy.
      /// </summary>
      private static void DirectorOnMediaClockChainChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 descriptorIndex, IntPtr clockSources) 
      {
        state.onMediaClockChainChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), descriptorIndex, new MediaClockChainDeque(clockSources, false));
        action = 0;
      }
      private static void ThrowPendingOnLockStateChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, la.avdecc.controller.model.LockState previousLockState, UniqueIdentifier previousLockingController) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// Hands the native handle back to the caller and disposes the managed wrapper. The handle is
      /// read first so that the value returned is the one held before Dispose runs.
      /// </summary>
      private static HandleRef ReleaseHandle(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref Object thrown, Controller.Observer state) 
      {
        HandleRef releasedHandle = state.swigCPtr;
        // Ownership is cleared before Dispose, so the wrapper is no longer marked as owning the
        // native object while it is being disposed.
        state.swigCMemOwn = false;
        state.Dispose();
        action = 0;
        return releasedHandle;
      }
      private static void ReturnOnLockStateChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, la.avdecc.controller.model.LockState previousLockState, UniqueIdentifier previousLockingController) 
      {
        action = 0;
      }
      private static void ThrowPendingOnStreamOutputFormatChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamFormat streamFormat) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void DirectorOnEntityCapabilitiesChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity) 
      {
        state.onEntityCapabilitiesChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)));
        action = 0;
      }
      private static void DirectorOnAemAecpUnsolicitedCounterChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt64 counters) 
      {
        state.onAemAecpUnsolicitedCounterChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), counters);
        action = 0;
      }
      private static void ThrowPendingOnStreamInputConnectionChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 streamConfigurationIndex, StreamInputConnectionInfo streamInputConnectionInfo, Boolean changed) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// The interface information pointer is wrapped as
      /// la.avdecc.entity.Entity.InterfaceInformation with false as its ownership flag.
      /// redundancyIndex is passed through unchanged.
      /// </summary>
      private static void DirectorOnEntityRedundantInterfaceOnline(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 redundancyIndex, IntPtr interfaceInformation) 
      {
        state.onEntityRedundantInterfaceOnline((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), redundancyIndex, new la.avdecc.entity.Entity.InterfaceInformation(interfaceInformation, false));
        action = 0;
      }
      /// <summary>
      /// Releases the monitor taken in EnterDisposeLock. Monitor.Exit throws
      /// SynchronizationLockException if the calling thread does not hold the lock, so this step
      /// must run only on the thread that entered it and only when lockTaken is true.
      /// </summary>
      private static void ExitDisposeLock(ref int methodIndex, ref int action, ref int methodNotFoundAction, Exception thrown, ref Controller.Observer state, ref Boolean lockTaken, Controller.Observer other, Boolean disposing) 
      {
        System.Threading.Monitor.Exit((Object)state);
        // action 3 is also what SkipDisposeUnlock sets, so both unlock routes continue to the same
        // next step.
        action = 3;
      }
      private static void ThrowPendingOnStreamDynamicInfoChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, StreamDynamicInfo info) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      private static void ThrowPendingOnRedundantInterfaceChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, la.avdecc.entity.Entity.InterfaceInformation info) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// Both UInt16 indices, the clock domain and the source, are passed in the order the native
      /// side supplies them.
      /// </summary>
      private static void DirectorOnClockSourceChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 clockDomainIndex, UInt16 sourceIndex) 
      {
        state.onClockSourceChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), clockDomainIndex, sourceIndex);
        action = 0;
      }
      /// <summary>
      /// Like the other Base helpers that take no extra payload, it only forwards controller and
      /// entity handles and then sets action to 0.
      /// </summary>
      private static void BaseOnIdentificationStopped(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onIdentificationStopped(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity));
        action = 0;
      }
      /// <summary>
      /// The jack name is wrapped as an AvdeccFixedString with false as its ownership flag.
      /// audioUnitIndex and jackIndex pass through in that order.
      /// </summary>
      private static void DirectorOnJackOutputNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 audioUnitIndex, UInt16 jackIndex, IntPtr jackName) 
      {
        state.onJackOutputNameChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), audioUnitIndex, jackIndex, new AvdeccFixedString(jackName, false));
        action = 0;
      }
      /// <summary>
      /// The streamConfigurationIndex argument is forwarded as is, with no pending-exception branch
      /// after the native call.
      /// </summary>
      private static void BaseOnStreamInputStarted(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 streamConfigurationIndex) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputStarted(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), streamConfigurationIndex);
        action = 0;
      }
      /// <summary>
      /// Reads only targetMethod.IsVirtual. A virtual method gives 0*3+322 = 322, and a non-virtual
      /// one gives 325. It always returns false and leaves every other ref argument untouched, so
      /// its result lives only in methodIndex.
      /// </summary>
      private static Boolean CheckTargetMethodVirtual(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref System.Reflection.MethodInfo[] targetMethods, ref int index, ref System.Reflection.MethodInfo targetMethod, ref System.Reflection.ParameterInfo[] targetMethodParameters, ref Boolean foundAnyTarget, ref int parameterCount, Controller.Observer state, String methodName, Type[] argTypes) 
      {
        methodIndex = ((targetMethod.IsVirtual ? 0 : 1) * 3) + 322;
        return false;
      }
      /// <summary>
      /// Gives the same action 3 as ExitDisposeLock but makes no Monitor.Exit call. That fits the
      /// case where lockTaken stayed false and no lock is held.
      /// </summary>
      private static void SkipDisposeUnlock(ref int methodIndex, ref int action, ref int methodNotFoundAction, Exception thrown, ref Controller.Observer state, ref Boolean lockTaken, Controller.Observer other, Boolean disposing) 
      {
        action = 3;
      }
      /// <summary>
      /// Forwards the online notification to the native base and finishes with action 0.
      /// </summary>
      private static void BaseOnEntityOnline(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityOnline(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity));
        action = 0;
      }
      /// <summary>
      /// The only helper here that returns true. Unlike CheckTargetMethodVirtual, it also ends the
      /// step by setting action to 0.
      /// </summary>
      private static Boolean ReportMethodOverridden(ref int methodIndex, ref int action, ref int methodNotFoundAction, ref System.Reflection.MethodInfo[] targetMethods, ref int index, ref System.Reflection.MethodInfo targetMethod, ref System.Reflection.ParameterInfo[] targetMethodParameters, ref Boolean foundAnyTarget, ref int parameterCount, Controller.Observer state, String methodName, Type[] argTypes) 
      {
        action = 0;
        return true;
      }
      private static void DirectorOnClockDomainNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 clockDomainIndex, UInt16 clockDomainConfigurationIndex, IntPtr clockDomainName) 
      {
        state.onClockDomainNameChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), clockDomainIndex, clockDomainConfigurationIndex, new AvdeccFixedString(clockDomainName, false));
        action = 0;
      }
      private static void ThrowPendingOnDescriptorNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, AvdeccFixedString controllerName) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// The native int error is cast straight to Controller.QueryCommandError. There is no range
      /// check, so an int with no named member still arrives as that raw enum value.
      /// </summary>
      private static void DirectorOnEntityQueryError(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, int error) 
      {
        state.onEntityQueryError((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), (Controller.QueryCommandError)error);
        action = 0;
      }
      private static void BaseOnEntityQueryError(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, Controller.QueryCommandError error) 
      {
        // Casts the enum back to int for the native call, which mirrors the cast in
        // DirectorOnEntityQueryError.
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onEntityQueryError(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), (int)error);
        action = 0;
      }
      /// <summary>
      /// Forwards the clock domain name by handle. A pending exception gives methodIndex 102, and
      /// otherwise it is 103.
      /// </summary>
      private static void BaseOnClockDomainNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 clockDomainIndex, UInt16 clockDomainConfigurationIndex, AvdeccFixedString clockDomainName) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onClockDomainNameChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), clockDomainIndex, clockDomainConfigurationIndex, AvdeccFixedString.getCPtr(clockDomainName));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 102;
      }
      /// <summary>
      /// Forwards the compatibility flags by handle. A pending exception gives methodIndex 34, and
      /// otherwise it is 35.
      /// </summary>
      private static void BaseOnCompatibilityFlagsChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, CompatibilityFlags compatibilityFlags) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onCompatibilityFlagsChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), CompatibilityFlags.getCPtr(compatibilityFlags));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 34;
      }
      private static void BaseOnStreamInputStopped(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onStreamInputStopped(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorIndex);
        action = 0;
      }
      /// <summary>
      /// The name pointer is wrapped as a non-owning AvdeccFixedString. descriptorType and
      /// descriptorIndex are forwarded untouched.
      /// </summary>
      private static void DirectorOnStreamInputNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, IntPtr objectName) 
      {
        state.onStreamInputNameChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), descriptorType, descriptorIndex, new AvdeccFixedString(objectName, false));
        action = 0;
      }
      private static void ThrowPendingOnAsPathChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorIndex, la.avdecc.entity.model.AsPath asPath) 
      {
        throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      }
      /// <summary>
      /// The values pointer is wrapped as a non-owning ControlValues view before
      /// onControlValuesChanged is called.
      /// </summary>
      private static void DirectorOnControlValuesChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, IntPtr controller, IntPtr controlledEntity, UInt16 descriptorIndex, IntPtr values) 
      {
        state.onControlValuesChanged((controller == IntPtr.Zero ? null : new Controller(controller, false)), (controlledEntity == IntPtr.Zero ? null : new ControlledEntity(controlledEntity, false)), descriptorIndex, new ControlValues(values, false));
        action = 0;
      }
      /// <summary>
      /// The milliseconds value is passed as a native handle. A pending exception gives methodIndex
      /// 166, and otherwise it is 167.
      /// </summary>
      private static void BaseOnAecpResponseAverageTimeChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, std.chrono.milliseconds averageResponseTime) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onAecpResponseAverageTimeChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), std.chrono.milliseconds.getCPtr(averageResponseTime));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 166;
      }
      /// <summary>
      /// Works on other, not on the locked state object. The order matters: ownership is cleared
      /// first, the native object is deleted, and the handle is zeroed before Dispose(disposing).
      /// After this, EnterDisposeLock on the same object sees a zero handle and picks 14 instead of
      /// 11.
      /// </summary>
      private static void DeleteNativeObject(ref int methodIndex, ref int action, ref int methodNotFoundAction, Exception thrown, ref Controller.Observer state, ref Boolean lockTaken, Controller.Observer other, Boolean disposing) 
      {
        other.swigCMemOwn = false;
        avdeccControllerPINVOKE.delete_la_avdecc_controller_Controller_Observer(other.swigCPtr);
        other.swigCPtr = new HandleRef(null, IntPtr.Zero);
        other.Dispose(disposing);
        // Sets both outputs: action 4 and methodNotFoundAction 18.
        action = 4;
        methodNotFoundAction = 18;
      }
      /// <summary>
      /// Forwards the memory object name by handle. A pending exception gives methodIndex 93, and
      /// otherwise it is 94.
      /// </summary>
      private static void BaseOnMemoryObjectNameChanged(ref int methodIndex, ref int action, ref int methodNotFoundAction, Controller.Observer state, Controller controller, ControlledEntity controlledEntity, UInt16 descriptorType, UInt16 descriptorIndex, AvdeccFixedString objectName) 
      {
        avdeccControllerPINVOKE.la_avdecc_controller_Controller_Observer_onMemoryObjectNameChanged(state.swigCPtr, Controller.getCPtr(controller), ControlledEntity.getCPtr(controlledEntity), descriptorType, descriptorIndex, AvdeccFixedString.getCPtr(objectName));
        methodIndex = ((avdeccControllerPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1) + 93;
      }
    }
  }
}
