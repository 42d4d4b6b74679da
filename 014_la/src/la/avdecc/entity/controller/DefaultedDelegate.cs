/*
 * Forwards controller event notifications between a native object, held through swigCPtr, and
 * overridable managed methods on DefaultedDelegate. The work is split into small static step
 * methods that share the ref integers state, status and scratch; each step does at most one action
 * and then writes the next step number into state or resets status to 0. Call steps invoke a
 * native entry point and then branch on whether a native exception is now pending, so that a
 * following Rethrow step can throw it. Dispatch steps go the other way: they wrap raw native
 * pointers and invoke the instance handler. Ownership steps copy the source reference and inspect
 * swigCMemOwn.
 */
namespace la.avdecc.entity.controller
{
  using av.media.vector;
  using Sentry;
  using std.chrono;
  using std.tuple;
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using System.Resources;
  using System.Runtime.InteropServices;
  using System.Runtime.Versioning;


  public partial class DefaultedDelegate : Delegate {
    /// <summary>
    /// Handle to the native object. Every Call step passes self.swigCPtr as its first argument, so
    /// the native entry point acts on the instance this wrapper stands for.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One field per callback slot, numbered 0 through 68 (69 in all), each typed for its own
    /// callback signature. Because a field refers to each delegate instance, that instance stays
    /// reachable for as long as this object is.
    /// </summary>
    private SwigDelegateDefaultedDelegate_0 swigDelegate0;
    private SwigDelegateDefaultedDelegate_1 swigDelegate1;
    private SwigDelegateDefaultedDelegate_2 swigDelegate2;
    private SwigDelegateDefaultedDelegate_3 swigDelegate3;
    private SwigDelegateDefaultedDelegate_4 swigDelegate4;
    private SwigDelegateDefaultedDelegate_5 swigDelegate5;
    private SwigDelegateDefaultedDelegate_6 swigDelegate6;
    private SwigDelegateDefaultedDelegate_7 swigDelegate7;
    private SwigDelegateDefaultedDelegate_8 swigDelegate8;
    private SwigDelegateDefaultedDelegate_9 swigDelegate9;
    private SwigDelegateDefaultedDelegate_10 swigDelegate10;
    private SwigDelegateDefaultedDelegate_11 swigDelegate11;
    private SwigDelegateDefaultedDelegate_12 swigDelegate12;
    private SwigDelegateDefaultedDelegate_13 swigDelegate13;
    private SwigDelegateDefaultedDelegate_14 swigDelegate14;
    private SwigDelegateDefaultedDelegate_15 swigDelegate15;
    private SwigDelegateDefaultedDelegate_16 swigDelegate16;
    private SwigDelegateDefaultedDelegate_17 swigDelegate17;
    private SwigDelegateDefaultedDelegate_18 swigDelegate18;
    private SwigDelegateDefaultedDelegate_19 swigDelegate19;
    private SwigDelegateDefaultedDelegate_20 swigDelegate20;
    private SwigDelegateDefaultedDelegate_21 swigDelegate21;
    private SwigDelegateDefaultedDelegate_22 swigDelegate22;
    private SwigDelegateDefaultedDelegate_23 swigDelegate23;
    private SwigDelegateDefaultedDelegate_24 swigDelegate24;
    private SwigDelegateDefaultedDelegate_25 swigDelegate25;
    private SwigDelegateDefaultedDelegate_26 swigDelegate26;
    private SwigDelegateDefaultedDelegate_27 swigDelegate27;
    private SwigDelegateDefaultedDelegate_28 swigDelegate28;
    private SwigDelegateDefaultedDelegate_29 swigDelegate29;
    private SwigDelegateDefaultedDelegate_30 swigDelegate30;
    private SwigDelegateDefaultedDelegate_31 swigDelegate31;
    private SwigDelegateDefaultedDelegate_32 swigDelegate32;
    private SwigDelegateDefaultedDelegate_33 swigDelegate33;
    private SwigDelegateDefaultedDelegate_34 swigDelegate34;
    private SwigDelegateDefaultedDelegate_35 swigDelegate35;
    private SwigDelegateDefaultedDelegate_36 swigDelegate36;
    private SwigDelegateDefaultedDelegate_37 swigDelegate37;
    private SwigDelegateDefaultedDelegate_38 swigDelegate38;
    private SwigDelegateDefaultedDelegate_39 swigDelegate39;
    private SwigDelegateDefaultedDelegate_40 swigDelegate40;
    private SwigDelegateDefaultedDelegate_41 swigDelegate41;
    private SwigDelegateDefaultedDelegate_42 swigDelegate42;
    private SwigDelegateDefaultedDelegate_43 swigDelegate43;
    private SwigDelegateDefaultedDelegate_44 swigDelegate44;
    private SwigDelegateDefaultedDelegate_45 swigDelegate45;
    private SwigDelegateDefaultedDelegate_46 swigDelegate46;
    private SwigDelegateDefaultedDelegate_47 swigDelegate47;
    private SwigDelegateDefaultedDelegate_48 swigDelegate48;
    private SwigDelegateDefaultedDelegate_49 swigDelegate49;
    private SwigDelegateDefaultedDelegate_50 swigDelegate50;
    private SwigDelegateDefaultedDelegate_51 swigDelegate51;
    private SwigDelegateDefaultedDelegate_52 swigDelegate52;
    private SwigDelegateDefaultedDelegate_53 swigDelegate53;
    private SwigDelegateDefaultedDelegate_54 swigDelegate54;
    private SwigDelegateDefaultedDelegate_55 swigDelegate55;
    private SwigDelegateDefaultedDelegate_56 swigDelegate56;
    private SwigDelegateDefaultedDelegate_57 swigDelegate57;
    private SwigDelegateDefaultedDelegate_58 swigDelegate58;
    private SwigDelegateDefaultedDelegate_59 swigDelegate59;
    private SwigDelegateDefaultedDelegate_60 swigDelegate60;
    private SwigDelegateDefaultedDelegate_61 swigDelegate61;
    private SwigDelegateDefaultedDelegate_62 swigDelegate62;
    private SwigDelegateDefaultedDelegate_63 swigDelegate63;
    private SwigDelegateDefaultedDelegate_64 swigDelegate64;
    private SwigDelegateDefaultedDelegate_65 swigDelegate65;
    private SwigDelegateDefaultedDelegate_66 swigDelegate66;
    private SwigDelegateDefaultedDelegate_67 swigDelegate67;
    private SwigDelegateDefaultedDelegate_68 swigDelegate68;

    /// <summary>
    /// Forwards an entity-released notification to native code, converting each wrapper to its
    /// native pointer and the DescriptorType enum to its ushort value. It then branches on the
    /// pending-exception flag: pending gives 0*1+92 = 92, otherwise 1*1+92 = 93. This lets the
    /// sequence route a native failure to a rethrow step.
    /// </summary>
    private static void CallOnEntityReleased(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, UniqueIdentifier controllerID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityReleased(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), UniqueIdentifier.getCPtr(controllerID), (ushort)descriptorType, descriptorIndex);
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 92;
    }

    /// <summary>
    /// Hands a stream output counter update to native code, with validCounters and counters passed
    /// as native pointers. The next state is 350 when a native exception is pending and 351 when it
    /// is not.
    /// </summary>
    private static void CallOnStreamOutputCountersChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort streamIndex, StreamOutputCounterValidFlags validCounters, DescriptorCounterArray counters) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputCountersChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), streamIndex, StreamOutputCounterValidFlags.getCPtr(validCounters), DescriptorCounterArray.getCPtr(counters));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 350;
    }

    /// <summary>
    /// Step for the branch taken when the pending flag was set. Retrieve returns the stored
    /// exception and the throw ends the step, so state and status keep whatever values they had.
    /// </summary>
    private static void RethrowPendingExceptionForDuration(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort descriptorIndex, std.chrono.nanoseconds duration) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native-to-managed entry for the deregistration event. A zero controller pointer becomes null
    /// rather than a wrapper around address zero, and the entity ID pointer is wrapped with a true
    /// flag. The instance method is then called, so a subclass override receives the event. Status
    /// is set to 0 only after the handler returns, so an exception thrown by the handler leaves
    /// status unchanged.
    /// </summary>
    private static void DispatchOnDeregisteredFromUnsolicitedNotifications(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr) {
      self.onDeregisteredFromUnsolicitedNotifications((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true));
      status = 0;
    }

    /// <summary>
    /// Passes a PTP instance name change to native code with both indices and the name's native
    /// pointer. The next state is 242 if an exception is pending and 243 otherwise.
    /// </summary>
    private static void CallOnPtpInstanceNameChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onPtpInstanceNameChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 242;
    }

    /// <summary>
    /// Rethrow step whose parameters (controller, two identifiers, DescriptorType, index) match
    /// those of CallOnEntityReleased, so both share one step signature.
    /// </summary>
    private static void RethrowPendingExceptionForDescriptor(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, UniqueIdentifier controllerID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Rethrow step with the stream-connection parameter shape: talker and listener
    /// StreamIdentification, connection count, ConnectionFlags and ControlStatus. Its only action
    /// is to throw the pending exception.
    /// </summary>
    private static void RethrowPendingStreamConnectionException(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, LocalEntity.ControlStatus controlStatus) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Notifies native code of an unexpected AECP response for entityID. The next state is 416 when
    /// an exception is pending and 417 otherwise.
    /// </summary>
    private static void CallOnAecpUnexpectedResponse(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAecpUnexpectedResponse(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 416;
    }

    /// <summary>
    /// Calls the explicit-default native entry (the one suffixed SwigExplicitDefaultedDelegate) for
    /// jack input name changes. It then sets state to 187 without consulting the pending flag,
    /// whereas CallOnJackInputNameChanged chooses between 188 and 189.
    /// </summary>
    private static void CallOnJackInputNameChangedDefault(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onJackInputNameChangedSwigExplicitDefaultedDelegate(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
      state = 187;
    }

    /// <summary>
    /// Branches on whether source owns its native memory: swigCMemOwn true gives 0*1+12 = 12, and
    /// false gives 13. Only state is written here; target and ownsMemory are not touched.
    /// </summary>
    private static void CheckMemoryOwnership(ref int state, ref int status, ref int scratch, global::System.Exception error, ref DefaultedDelegate target, ref bool ownsMemory, DefaultedDelegate source, bool memoryOwn) {
      state = (source.swigCMemOwn 
          ? 0 
          : 1) * 1 + 12;
    }

    /// <summary>
    /// Uses the same branch as the Call steps but makes no native call of its own, so it reports on
    /// whatever the previous step left pending. The next state is 224 when an exception is pending
    /// and 225 otherwise.
    /// </summary>
    private static void AdvanceAfterNameChangeCallA(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 224;
    }

    /// <summary>
    /// Native-to-managed entry for removed input audio mappings. It wraps the entity ID with a true
    /// flag and the mapping vector with a false flag, and maps a zero controller pointer to null.
    /// It then invokes the overridable handler before setting status to 0.
    /// </summary>
    private static void DispatchOnStreamPortInputAudioMappingsRemoved(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort streamPortIndex, System.IntPtr mappingsPtr) {
      self.onStreamPortInputAudioMappingsRemoved((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), streamPortIndex, new AudioMappingVector(mappingsPtr, false));
      status = 0;
    }

    /// <summary>
    /// Sends an AS path change for one AVB interface to native code. The pending flag selects state
    /// 320 when set and 321 when clear.
    /// </summary>
    private static void CallOnAsPathChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAsPathChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), avbInterfaceIndex, la.avdecc.entity.model.AsPath.getCPtr(asPath));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 320;
    }

    /// <summary>
    /// Rethrow step for callbacks that take only a controller, an entity ID and one descriptor
    /// index. It throws whatever exception the native layer left pending.
    /// </summary>
    private static void RethrowPendingExceptionForDescriptorIndex(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort descriptorIndex) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards a sensor cluster sampling rate change to native code. State becomes 272 with a
    /// pending exception and 273 without one.
    /// </summary>
    private static void CallOnSensorClusterSamplingRateChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort sensorClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), sensorClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 272;
    }

    /// <summary>
    /// Makes the explicit-default native call for jack output name changes. It always follows with
    /// state 193, with no pending check.
    /// </summary>
    private static void CallOnJackOutputNameChangedDefault(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onJackOutputNameChangedSwigExplicitDefaultedDelegate(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
      state = 193;
    }

    /// <summary>
    /// Passes removed output audio mappings to native code as a vector pointer. The next state is
    /// 375 when no exception is pending and 374 when one is.
    /// </summary>
    private static void CallOnStreamPortOutputAudioMappingsRemoved(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort streamPortIndex, AudioMappingVector mappings) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemoved(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), streamPortIndex, AudioMappingVector.getCPtr(mappings));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 374;
    }

    /// <summary>
    /// Managed entry for a sniffed listener disconnect response. Both StreamIdentification pointers
    /// are wrapped with false and the flags with true. The raw int is cast back to
    /// LocalEntity.ControlStatus, and since C# enum casts do no range check, an int outside the
    /// named values still arrives as that enum type.
    /// </summary>
    private static void DispatchOnListenerDisconnectResponseSniffed(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr talkerStreamPtr, System.IntPtr listenerStreamPtr, ushort connectionCount, System.IntPtr flagsPtr, int controlStatus) {
      self.onListenerDisconnectResponseSniffed((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new la.avdecc.entity.model.StreamIdentification(talkerStreamPtr, false), new la.avdecc.entity.model.StreamIdentification(listenerStreamPtr, false), connectionCount, new ConnectionFlags(flagsPtr, true), (LocalEntity.ControlStatus)controlStatus);
      status = 0;
    }

    /// <summary>
    /// Managed entry for stream output info changes. The StreamInfo pointer is wrapped with a false
    /// flag, and fromGetStreamInfoResponse passes to the handler unchanged.
    /// </summary>
    private static void DispatchOnStreamOutputInfoChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort streamIndex, System.IntPtr infoPtr, bool fromGetStreamInfoResponse) {
      self.onStreamOutputInfoChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), streamIndex, new la.avdecc.entity.model.StreamInfo(infoPtr, false), fromGetStreamInfoResponse);
      status = 0;
    }

    /// <summary>
    /// Forwards a video cluster sampling rate change to native code. The next state is 266 if an
    /// exception is pending and 267 otherwise.
    /// </summary>
    private static void CallOnVideoClusterSamplingRateChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort videoClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), videoClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 266;
    }

    /// <summary>
    /// Forwards a PTP port name change with its configuration and port indices. The next state is
    /// 248 when an exception is pending and 249 when not.
    /// </summary>
    private static void CallOnPtpPortNameChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onPtpPortNameChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), configurationIndex, ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 248;
    }
    /// <summary>
    /// Only resets status to 0. Its parameters follow the stream-connection shape, so it shares
    /// that step signature.
    /// </summary>
    private static void ClearStatusForStreamConnection(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, LocalEntity.ControlStatus controlStatus) {
      status = 0;
    }

    /// <summary>
    /// Managed entry for an unexpected AECP response. A zero controller pointer becomes null, then
    /// the handler runs and status is reset to 0 once it returns.
    /// </summary>
    private static void DispatchOnAecpUnexpectedResponse(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr) {
      self.onAecpUnexpectedResponse((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, false));
      status = 0;
    }

    /// <summary>
    /// Status reset step for the shape that carries two ushort indices after the entity ID.
    /// </summary>
    private static void ClearStatusForIndexPair(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort firstIndex, ushort secondIndex) {
      status = 0;
    }

    /// <summary>
    /// Status reset step for the name-change shape (two indices and an AvdeccFixedString).
    /// </summary>
    private static void ClearStatusForNameChange(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      status = 0;
    }
    /// <summary>
    /// Branches on the pending flag without making a native call: 182 when an exception is pending,
    /// 183 otherwise. The name-change parameters are present only to match the shared signature.
    /// </summary>
    private static void AdvanceAfterNameChangeCallB(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 182;
    }

    /// <summary>
    /// Calls the explicit-default native handler for an entity going offline. It then sets state 37
    /// regardless of any pending exception.
    /// </summary>
    private static void CallOnEntityOfflineDefault(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityOfflineSwigExplicitDefaultedDelegate(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID));
      state = 37;
    }

    /// <summary>
    /// Managed entry for an entity coming online. The controller becomes null on a zero pointer,
    /// the identifier is wrapped with true and the Entity with false; then the handler runs and
    /// status becomes 0.
    /// </summary>
    private static void DispatchOnEntityOnline(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, System.IntPtr entityPtr) {
      self.onEntityOnline((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), new Entity(entityPtr, false));
      status = 0;
    }

    /// <summary>
    /// Managed entry for clock domain counter changes. The valid-counter flags wrapper takes true
    /// and the counter array wrapper takes false, matching the stream counter wrapping pattern.
    /// </summary>
    private static void DispatchOnClockDomainCountersChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort clockDomainIndex, System.IntPtr validCountersPtr, System.IntPtr countersPtr) {
      self.onClockDomainCountersChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), clockDomainIndex, new ClockDomainCounterValidFlags(validCountersPtr, true), new DescriptorCounterArray(countersPtr, false));
      status = 0;
    }

    /// <summary>
    /// Rethrow step for the sniffed-response shape; its parameters match those of
    /// CallOnGetTalkerStreamStateResponseSniffed.
    /// </summary>
    private static void RethrowPendingSniffedResponseException(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, LocalEntity.ControlStatus controlStatus) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }
    /// <summary>
    /// Sixty-nine static type lists, numbered 0 to 68 like the swigDelegate fields.
    /// CheckDeclaringTypeIsDerived takes one such list as methodTypes, together with a method name.
    /// </summary>
    private static System.Type[] swigMethodTypes0;
    private static System.Type[] swigMethodTypes1;
    private static System.Type[] swigMethodTypes2;
    private static System.Type[] swigMethodTypes3;
    private static System.Type[] swigMethodTypes4;
    private static System.Type[] swigMethodTypes5;
    private static System.Type[] swigMethodTypes6;
    private static System.Type[] swigMethodTypes7;
    private static System.Type[] swigMethodTypes8;
    private static System.Type[] swigMethodTypes9;
    private static System.Type[] swigMethodTypes10;
    private static System.Type[] swigMethodTypes11;
    private static System.Type[] swigMethodTypes12;
    private static System.Type[] swigMethodTypes13;
    private static System.Type[] swigMethodTypes14;
    private static System.Type[] swigMethodTypes15;
    private static System.Type[] swigMethodTypes16;
    private static System.Type[] swigMethodTypes17;
    private static System.Type[] swigMethodTypes18;
    private static System.Type[] swigMethodTypes19;
    private static System.Type[] swigMethodTypes20;
    private static System.Type[] swigMethodTypes21;
    private static System.Type[] swigMethodTypes22;
    private static System.Type[] swigMethodTypes23;
    private static System.Type[] swigMethodTypes24;
    private static System.Type[] swigMethodTypes25;
    private static System.Type[] swigMethodTypes26;
    private static System.Type[] swigMethodTypes27;
    private static System.Type[] swigMethodTypes28;
    private static System.Type[] swigMethodTypes29;
    private static System.Type[] swigMethodTypes30;
    private static System.Type[] swigMethodTypes31;
    private static System.Type[] swigMethodTypes32;
    private static System.Type[] swigMethodTypes33;
    private static System.Type[] swigMethodTypes34;
    private static System.Type[] swigMethodTypes35;
    private static System.Type[] swigMethodTypes36;
    private static System.Type[] swigMethodTypes37;
    private static System.Type[] swigMethodTypes38;
    private static System.Type[] swigMethodTypes39;
    private static System.Type[] swigMethodTypes40;
    private static System.Type[] swigMethodTypes41;
    private static System.Type[] swigMethodTypes42;
    private static System.Type[] swigMethodTypes43;
    private static System.Type[] swigMethodTypes44;
    private static System.Type[] swigMethodTypes45;
    private static System.Type[] swigMethodTypes46;
    private static System.Type[] swigMethodTypes47;
    private static System.Type[] swigMethodTypes48;
    private static System.Type[] swigMethodTypes49;
    private static System.Type[] swigMethodTypes50;
    private static System.Type[] swigMethodTypes51;
    private static System.Type[] swigMethodTypes52;
    private static System.Type[] swigMethodTypes53;
    private static System.Type[] swigMethodTypes54;
    private static System.Type[] swigMethodTypes55;
    private static System.Type[] swigMethodTypes56;
    private static System.Type[] swigMethodTypes57;
    private static System.Type[] swigMethodTypes58;
    private static System.Type[] swigMethodTypes59;
    private static System.Type[] swigMethodTypes60;
    private static System.Type[] swigMethodTypes61;
    private static System.Type[] swigMethodTypes62;
    private static System.Type[] swigMethodTypes63;
    private static System.Type[] swigMethodTypes64;
    private static System.Type[] swigMethodTypes65;
    private static System.Type[] swigMethodTypes66;
    private static System.Type[] swigMethodTypes67;
    private static System.Type[] swigMethodTypes68;
    /// <summary>
    /// Static array of native pointers shared by every instance of the class.
    /// </summary>
    private static System.IntPtr[] stateHandlers;

    /// <summary>
    /// Decides whether a looked-up method was declared by a class that derives from
    /// DefaultedDelegate. A type is not a subclass of itself, so a method declared on
    /// DefaultedDelegate gives 1*2+585 = 587, while one declared in a derived class gives 585. The
    /// bool return is always the default false, so callers must read state, not the result.
    /// </summary>
    private static bool CheckDeclaringTypeIsDerived(ref int state, ref int status, ref int scratch, ref System.Reflection.MethodInfo[] methods, ref int index, ref System.Reflection.MethodInfo method, ref System.Reflection.ParameterInfo[] parameters, ref bool overridden, ref int parameterIndex, DefaultedDelegate self, string methodName, global::System.Type[] methodTypes) {
      state = (!method.DeclaringType.IsSubclassOf(typeof(DefaultedDelegate)) 
          ? 1 
          : 0) * 2 + 585;
      return default;
    }

    /// <summary>
    /// Managed entry for added input audio mappings. It is built the same way as the removal entry:
    /// the identifier is wrapped with true and the mapping vector with false.
    /// </summary>
    private static void DispatchOnStreamPortInputAudioMappingsAdded(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort streamPortIndex, System.IntPtr mappingsPtr) {
      self.onStreamPortInputAudioMappingsAdded((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), streamPortIndex, new AudioMappingVector(mappingsPtr, false));
      status = 0;
    }

    /// <summary>
    /// Status reset step that uses the ownership-step signature.
    /// </summary>
    private static void ClearStatusForOwnership(ref int state, ref int status, ref int scratch, global::System.Exception error, ref DefaultedDelegate target, ref bool ownsMemory, DefaultedDelegate source, bool memoryOwn) {
      status = 0;
    }

    /// <summary>
    /// Managed entry for audio unit name changes. The name pointer is wrapped as an
    /// AvdeccFixedString with false, then the handler runs and status is set to 0.
    /// </summary>
    private static void DispatchOnAudioUnitNameChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort configurationIndex, ushort audioUnitIndex, System.IntPtr namePtr) {
      self.onAudioUnitNameChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), configurationIndex, audioUnitIndex, new la.avdecc.entity.model.AvdeccFixedString(namePtr, false));
      status = 0;
    }

    /// <summary>
    /// Forwards a sniffed get-talker-stream-state response to native code, casting ControlStatus to
    /// int for the call. The next state is 68 with a pending exception and 69 without.
    /// </summary>
    private static void CallOnGetTalkerStreamStateResponseSniffed(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, LocalEntity.ControlStatus controlStatus) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffed(self.swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, ConnectionFlags.getCPtr(flags), (int)controlStatus);
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 68;
    }

    /// <summary>
    /// Branches on the pending flag for the single-index shape without making a native call: 296
    /// when an exception is pending, 297 otherwise.
    /// </summary>
    private static void AdvanceAfterIndexCall(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort descriptorIndex) {
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 296;
    }

    /// <summary>
    /// Plain (non-explicit-default) native entry for jack input name changes. Unlike the
    /// explicit-default step, it checks the pending flag and goes to 188 when set or 189 when
    /// clear.
    /// </summary>
    private static void CallOnJackInputNameChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onJackInputNameChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 188;
    }

    /// <summary>
    /// Branches on the pending flag for the name-change shape without making a native call: 230
    /// when an exception is pending, 231 otherwise.
    /// </summary>
    private static void AdvanceAfterNameChangeCallC(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 230;
    }

    /// <summary>
    /// Managed entry for AS path changes. The AsPath wrapper is built with false and the identifier
    /// with true.
    /// </summary>
    private static void DispatchOnAsPathChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort avbInterfaceIndex, System.IntPtr asPathPtr) {
      self.onAsPathChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), avbInterfaceIndex, new la.avdecc.entity.model.AsPath(asPathPtr, false));
      status = 0;
    }

    /// <summary>
    /// Status reset step for the AS path shape.
    /// </summary>
    private static void ClearStatusForAsPath(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath) {
      status = 0;
    }

    /// <summary>
    /// Forwards changed input audio mappings, passing numberOfMaps and mapIndex straight through
    /// with the vector pointer. The next state is 128 with a pending exception and 129 without.
    /// </summary>
    private static void CallOnStreamPortInputAudioMappingsChanged(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, AudioMappingVector mappings) {
      avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChanged(self.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), streamPortIndex, numberOfMaps, mapIndex, AudioMappingVector.getCPtr(mappings));
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 128;
    }

    /// <summary>
    /// Starts the ownership sequence. The target receives the same reference as source, so no new
    /// object is created, and ownsMemory is set to false. State then moves to 10.
    /// </summary>
    private static void InitializeOwnership(ref int state, ref int status, ref int scratch, global::System.Exception error, ref DefaultedDelegate target, ref bool ownsMemory, DefaultedDelegate source, bool memoryOwn) {
      var current = source;
      target = current;
      var owns = false;
      ownsMemory = owns;
      state = 10;
    }

    /// <summary>
    /// Managed entry for AVB interface name changes, wrapped the same way as the audio unit name
    /// entry.
    /// </summary>
    private static void DispatchOnAvbInterfaceNameChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort configurationIndex, ushort avbInterfaceIndex, System.IntPtr namePtr) {
      self.onAvbInterfaceNameChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvdeccFixedString(namePtr, false));
      status = 0;
    }

    /// <summary>
    /// Managed entry for clock source changes. Both indices are plain ushort values, so only the
    /// controller and the identifier need wrapping.
    /// </summary>
    private static void DispatchOnClockSourceChanged(ref int state, ref int status, ref int scratch, DefaultedDelegate self, System.IntPtr controllerPtr, System.IntPtr entityIDPtr, ushort clockDomainIndex, ushort clockSourceIndex) {
      self.onClockSourceChanged((controllerPtr == System.IntPtr.Zero) ? null : new Interface(controllerPtr, false), new UniqueIdentifier(entityIDPtr, true), clockDomainIndex, clockSourceIndex);
      status = 0;
    }

    /// <summary>
    /// Rethrow step for stream input counter callbacks, taking StreamInputCounterValidFlags and a
    /// DescriptorCounterArray.
    /// </summary>
    private static void RethrowPendingExceptionForInputCounters(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort streamIndex, StreamInputCounterValidFlags validCounters, DescriptorCounterArray counters) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Second rethrow step with the single-index shape; it behaves the same as
    /// RethrowPendingExceptionForDescriptorIndex.
    /// </summary>
    private static void RethrowPendingExceptionForDescriptorIndexAlt(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort descriptorIndex) {
      throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Another status reset with the name-change shape, with the same effect as
    /// ClearStatusForNameChange.
    /// </summary>
    private static void ClearStatusForNameChangeAlt(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
      status = 0;
    }

    /// <summary>
    /// Branches on the pending flag for the stream-format shape without making a native call: 116
    /// when an exception is pending, 117 otherwise.
    /// </summary>
    private static void AdvanceAfterStreamFormatCall(ref int state, ref int status, ref int scratch, ref System.Object boxed, DefaultedDelegate self, Interface controller, UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
      state = (avdeccPINVOKE.SWIGPendingException.Pending 
          ? 0 
          : 1) * 1 + 116;
    }
  }

}
