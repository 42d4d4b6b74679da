/*
 * Connects a partial DefaultedDelegate with the native avdecc controller library through static
 * step methods that share one calling shape: ref int buffer, size and capacity come first, often
 * followed by ref object items, then c_this and the event arguments. Outward steps pass each
 * argument's native handle to an avdeccPINVOKE entry point and then write a code into buffer. For
 * plain entry points that code depends on SWIGPendingException.Pending; for the SwigExplicit ones
 * it is fixed. Inward steps take raw IntPtr arguments, wrap them in managed proxies and call the
 * matching on... method of c_this. The remaining steps only set size, compute buffer from a flag
 * or counter, or throw the pending exception, and the two steps with return types return default
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.controller {
    public partial class DefaultedDelegate : Delegate {
        /// <summary>
        /// Only clears size. c_this, controller and the audio-mapping arguments are accepted but
        /// not read, and buffer, capacity and items keep the values the caller passed in.
        /// </summary>
        private static void VolumeUpEventWaitHandleAuditRule(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort valid_flags, ushort retained_flags, ushort tx_state, AudioMappingVector mappings) {
            size = 0;
        }
        /// <summary>
        /// Hands the native handles of c_this, controller, entity_id and info, plus stream_index
        /// and changes_are_cleared as plain values, to the native onStreamInputInfoChanged entry
        /// point.
        /// </summary>
        private static void getServerIdentityObjectgetIsByRef(ref int buffer, ref int offset, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_index, global::la.avdecc.entity.model.StreamInfo info, bool changes_are_cleared) {
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputInfoChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_index, la.avdecc.entity.model.StreamInfo.getCPtr(info), changes_are_cleared);
            // Pending is true when the native call left an exception waiting to be rethrown. In
            // that case buffer becomes 0x8C (140); otherwise it becomes 0x8D (141).
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x8C;
        }
        private static void UnSafeCharBuffergetFileSystemRights(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_output_index, global::la.avdecc.entity.model.StreamFormat format) {
            // Calls the SwigExplicit variant of the stream-input format entry point, passing
            // stream_output_index as the index together with the format handle.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputFormatChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_output_index, la.avdecc.entity.model.StreamFormat.getCPtr(format));
            // No Pending check follows this variant, so buffer is set to 0x73 (115) whatever the
            // native call left behind.
            buffer = 0x73;
        }
        private static void CreationTimeUtcIsTransparentProxy(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, global::la.avdecc.entity.model.DescriptorType descriptor_type, ushort descriptor_index, ushort metadata_indication, ushort metadata_length) {
            // Clears size and ignores every descriptor and metadata argument.
            size = 0;
        }
        private static void DispatchChannelSinkCPlusPlus(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort descriptor_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Makes no native call of its own and reads only the pending flag, so the result
            // reflects whatever ran earlier: 0xB0 (176) while an exception is pending, 0xB1 (177)
            // otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xB0;
        }
        private static void ReadStringCanBeOrphan(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Clears size; the stream identifications, connection count, flags and status are not
            // read.
            size = 0;
        }
        private static void FormatAngleBracketsIgnoreSyncCtx(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Passes both stream identifications, the connection count, the flags handle and
            // status converted to int to the SwigExplicit listener stream-state sniffed entry
            // point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(listener_stream_id), la.avdecc.entity.model.StreamIdentification.getCPtr(talker_stream_id), connection_count, ConnectionFlags.getCPtr(flags), (int)status);
            // Fixed result 0x49 (73), with no Pending check.
            buffer = 0x49;
        }
        private static void IsBrowserDisplayGetOrCreateValue(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Uses the same argument shape as FormatAngleBracketsIgnoreSyncCtx but calls the
            // SwigExplicit controller-disconnect sniffed entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(listener_stream_id), la.avdecc.entity.model.StreamIdentification.getCPtr(talker_stream_id), connection_count, ConnectionFlags.getCPtr(flags), (int)status);
            // buffer becomes 0x31 (49) unconditionally.
            buffer = 0x31;
        }
        private static void TaskSchedulerExceptionGetDeclaredStaticMethod(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort descriptor_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Reads only Pending; none of the name arguments are touched. The result is 0xDA (218)
            // when an exception is pending and 0xDB (219) when none is.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xDA;
        }
        private static void HashHelpersgetRootDirectory(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_index, global::la.avdecc.entity.model.StreamFormat format) {
            // Calls the plain stream-input format entry point. Unlike its SwigExplicit counterpart
            // in UnSafeCharBuffergetFileSystemRights, this step follows the call with a Pending
            // check.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputFormatChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_index, la.avdecc.entity.model.StreamFormat.getCPtr(format));
            // Gives 0x74 (116) if an exception is pending and 0x75 (117) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x74;
        }
        private static void SecurityEnabledLog(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_index, AudioMappingVector mappings) {
            // Forwards stream_index and the mappings handle to the native input
            // audio-mappings-added entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAdded(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_index, AudioMappingVector.getCPtr(mappings));
            // Gives 0x164 (356) with a pending exception and 0x165 (357) without one.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x164;
        }
        private static void RoundtripKindDateMarshaler(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Passes configuration_index and audio_unit_index in that order, followed by the name
            // handle, to the plain stream-output name entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputNameChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), configuration_index, audio_unit_index, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
            // Gives 0xB6 (182) or 0xB7 (183), depending on Pending.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xB6;
        }
        /// <summary>
        /// Only throws the exception returned by SWIGPendingException.Retrieve. Control never
        /// returns normally, and none of the ref parameters change.
        /// </summary>
        private static void RightToLeftEmbeddingContextAttributes(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort clock_domain_index) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void AsDateIndexOfAny(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort clock_domain_index, global::la.avdecc.entity.model.SamplingRate sampling_rate) {
            // Reads only Pending; the clock domain and sampling rate are ignored. The result is
            // 0x104 (260) when pending and 0x105 (261) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x104;
        }
        /// <summary>
        /// Advances one position through the items array of MethodInfo. rec, parameters, flag, i,
        /// name and types pass through untouched, and the bool result is always false, so the
        /// outcome shows only in index and buffer.
        /// </summary>
        private static bool CompletedMethodCodeType(ref int buffer, ref int size, ref int capacity, ref System.Reflection.MethodInfo[] items, ref int index, ref System.Reflection.MethodInfo rec, ref System.Reflection.ParameterInfo[] parameters, ref bool flag, ref int i, DefaultedDelegate c_this, string name, System.Type[] types) {
            // index is incremented before the bounds test. For example, with items.Length 3 and
            // index 1 on entry, index becomes 2, which is still in range.
            index = index + 1;
            // An in-range index gives 1 * -15 + 0x24D = 0x23E (574). Moving past the last element
            // gives 0x24D (589).
            buffer = (index < items.Length ? 1 : 0) * -15 + 0x24D;
            return default(bool);
        }
        /// <summary>
        /// Throw-only step: it throws the exception from Retrieve and does not read the format
        /// argument.
        /// </summary>
        private static void GetRegisteredWellKnownClientTypesIsOptional(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_output_index, global::la.avdecc.entity.model.StreamFormat format) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void ErrorRuntimeTypeCache(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_index, global::la.avdecc.entity.model.StreamFormat format) {
            // No native call is made, so the result depends on the pending flag alone: 0x7A (122)
            // or 0x7B (123). GetHostEvidenceSetUserEntryPoint produces the same pair after its
            // native call.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x7A;
        }
        /// <summary>
        /// Runs in the native-to-managed direction. The raw pointers are wrapped in proxy objects
        /// and handed to c_this.onEntityReleased.
        /// </summary>
        private static void IsLittleEndianMissingSatelliteAssemblyException(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, global::System.IntPtr target_id, int target_type, ushort descriptor_index) {
            // A zero controller pointer becomes a null Interface. Otherwise the Interface proxy is
            // built with ownership false, while both UniqueIdentifier proxies get true, and
            // target_type is cast from int to DescriptorType.
            c_this.onEntityReleased((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), new UniqueIdentifier(target_id, true), (global::la.avdecc.entity.model.DescriptorType)target_type, descriptor_index);
            // size is cleared only after the handler returns, so an exception thrown from
            // onEntityReleased leaves size unchanged.
            size = 0;
        }
        /// <summary>
        /// Throws the pending exception and does nothing else.
        /// </summary>
        private static void setArgsPERSIAN(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void SetPublicKeyTokenIIDIDefinitionIdentity(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index, StreamInputCounterValidFlags counters_valid, DescriptorCounterArray counters) {
            // Passes descriptor_index, the valid-flags handle and the counter-array handle to the
            // plain stream-input counters entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputCountersChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), descriptor_index, StreamInputCounterValidFlags.getCPtr(counters_valid), DescriptorCounterArray.getCPtr(counters));
            // Gives 0x158 (344) when an exception is pending and 0x159 (345) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x158;
        }
        /// <summary>
        /// Throw-only step; all arguments are ignored.
        /// </summary>
        private static void STOREASSEMBLYSTATUSMANIFESTONLYEntryPointEntryFieldId(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort descriptor_index, global::la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void TransitionTimegetCompletedSynchronously(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // SwigExplicit counterpart of RoundtripKindDateMarshaler, with the same argument
            // order.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputNameChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), configuration_index, audio_unit_index, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
            // Fixed 0xB5 (181), one below the 0xB6/0xB7 pair that the plain variant produces.
            buffer = 0xB5;
        }
        private static void GetClientContextSinkscheduler(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index, StreamInputCounterValidFlags counters_valid, DescriptorCounterArray counters) {
            // Only clears size; the counter arguments are not read.
            size = 0;
        }
        /// <summary>
        /// Throw-only; its body is identical to the other throwing steps.
        /// </summary>
        private static void setPrivateBinPathMethodCacheFlags(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        /// <summary>
        /// Inward step for stream-input counters: it wraps the pointers and calls
        /// c_this.onStreamInputCountersChanged.
        /// </summary>
        private static void RootAddWeeks(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, ushort descriptor_index, global::System.IntPtr counters_valid, global::System.IntPtr counters) {
            // Ownership flags differ per argument. UniqueIdentifier and
            // StreamInputCounterValidFlags are created with true, DescriptorCounterArray and
            // Interface with false, and a zero controller pointer gives null.
            c_this.onStreamInputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), descriptor_index, new StreamInputCounterValidFlags(counters_valid, true), new DescriptorCounterArray(counters, false));
            // Reached only when the handler returns normally.
            size = 0;
        }
        private static void OutAttributegetSelfAffectingProcessMgmt(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id) {
            // No call is made here: 0x18E (398) if an exception is pending, 0x18F (399) if not.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x18E;
        }
        private static void AddAuditgetInvariantInfo(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index) {
            // Only clears size.
            size = 0;
        }
        /// <summary>
        /// Takes the monitor on a and reports through buffer whether the native handle of b_return
        /// is zero. ex and b are not read.
        /// </summary>
        private static void getHasShutdownStartedJitOnDemand(ref int buffer, ref int size, ref int capacity, System.Exception ex, ref DefaultedDelegate a, ref bool lockTaken, DefaultedDelegate b_return, bool b) {
            // Monitor.Enter sets lockTaken to true once the lock is held, so a later Monitor.Exit
            // can be guarded on lockTaken. The lock is still held when this method returns, and
            // lockTaken must be false on entry or Monitor.Enter throws ArgumentException.
            System.Threading.Monitor.Enter(a, ref lockTaken);
            // A zero handle gives 1 * 3 + 0xB = 0xE (14); any other handle gives 0xB (11).
            buffer = (b_return.swigCPtr.Handle == global::System.IntPtr.Zero ? 1 : 0) * 3 + 0xB;
        }
        /// <summary>
        /// Inward step for memory-object name changes. Unlike the entity-released step,
        /// descriptor_type is passed on as a plain ushort rather than cast to DescriptorType.
        /// </summary>
        private static void SetURIValueFixup(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, ushort descriptor_type, ushort descriptor_index, global::System.IntPtr object_name) {
            // The fixed-string proxy is built with ownership false, like the Interface; only the
            // UniqueIdentifier gets true.
            c_this.onMemoryObjectNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), descriptor_type, descriptor_index, new global::la.avdecc.entity.model.AvdeccFixedString(object_name, false));
            size = 0;
        }
        private static void HomePost(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Only clears size; the name arguments are not read.
            size = 0;
        }
        private static void GetSharedStringMakerProgIdRedirectionEntry(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier target_id, ushort available_index, std.chrono.nanoseconds local_timestamp) {
            // Only clears size; target_id, available_index and local_timestamp are not read.
            size = 0;
        }
        private static void LIBFLAGFCONTROLXor(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id) {
            // Forwards the controller and entity handles to the plain AECP-timeout entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAecpTimeout(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id));
            // Gives 0x19A (410) with a pending exception and 0x19B (411) without one.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x19A;
        }
        private static void GetHostEvidenceSetUserEntryPoint(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_output_index, global::la.avdecc.entity.model.StreamFormat format) {
            // Calls the plain stream-output format entry point, passing stream_output_index as the
            // index.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamOutputFormatChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_output_index, la.avdecc.entity.model.StreamFormat.getCPtr(format));
            // Produces the same 0x7A/0x7B pair as ErrorRuntimeTypeCache.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x7A;
        }
        private static void SortVersionPartitioner(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Calls the SwigExplicit entity-group-name entry point; only the name handle follows
            // the entity id.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityGroupNameChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
            // Fixed 0x9D (157).
            buffer = 0x9D;
        }
        /// <summary>
        /// Throw-only step that takes the connection-response argument set.
        /// </summary>
        private static void UCOMITypeCompGetContainingTypeLib(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void TOKENSTATISTICSCausalityTracer(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort clock_domain_index, global::la.avdecc.entity.model.SamplingRate sampling_rate) {
            // Only clears size.
            size = 0;
        }
        /// <summary>
        /// Inward step for input audio mappings. The three ushort values pass through unchanged,
        /// and the mappings pointer is wrapped with ownership false before
        /// c_this.onStreamPortInputAudioMappingsChanged is called.
        /// </summary>
        private static void rgvarggetCodePage(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, ushort audio_cluster_index, ushort audio_map_index, ushort mappings_offset, global::System.IntPtr mappings) {
            c_this.onStreamPortInputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), audio_cluster_index, audio_map_index, mappings_offset, new AudioMappingVector(mappings, false));
            size = 0;
        }
        private static void AtNmTokenExplicitLayout(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id) {
            // Reads nothing else: 0x26 (38) when an exception is pending, 0x27 (39) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x26;
        }
        private static void IsEqualUnmarshaledObject(ref int buffer, ref int size, ref int capacity, System.Exception ex, ref DefaultedDelegate unmanagedObject, ref bool lockTaken, DefaultedDelegate managedObject, bool fOwnsCppObject) {
            // Sets size to 1, unlike the steps that clear it. The exception, the lock flag and
            // both object references are accepted but not read.
            size = 1;
        }
        private static void GetScopePropsIgnoreSect(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort avb_interface_index, AvbInterfaceCounterValidFlags counters_valid, DescriptorCounterArray counters) {
            // Chooses from Pending alone: 0x14C (332) or 0x14D (333). The AVB interface counters
            // are not used.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x14C;
        }
        private static void GetRegisteredActivatedServiceTypesDefineUnmanagedResource(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Only clears size.
            size = 0;
        }
        private static void ShadowCopyDirectoriesValueSoapFault(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index, ClockDomainCounterValidFlags counters_valid, DescriptorCounterArray counters) {
            // Calls the SwigExplicit clock-domain counters entry point with descriptor_index, the
            // valid-flags handle and the counters handle.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockDomainCountersChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), descriptor_index, ClockDomainCounterValidFlags.getCPtr(counters_valid), DescriptorCounterArray.getCPtr(counters));
            // Fixed 0x151 (337), one below the 0x152/0x153 pair that the plain variant in
            // FailFastCustomAttributeEncodedArgument produces.
            buffer = 0x151;
        }
        private static void getIsAppEarlierThanSilverlightDictionaryNode(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, Entity entity_model) {
            // Only clears size; entity_model is not read.
            size = 0;
        }
        private static void OFFSETUNKNOWNStringMaker(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, UniqueIdentifier owning_id, global::la.avdecc.entity.model.DescriptorType descriptor_type, ushort descriptor_index) {
            // descriptor_type is narrowed to ushort for the native call, the reverse of the
            // int-to-DescriptorType cast done in the inward entity steps.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityAcquiredSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), UniqueIdentifier.getCPtr(owning_id), (ushort)descriptor_type, descriptor_index);
            // Fixed 0x55 (85).
            buffer = 0x55;
        }
        private static void getXCertificateDiscretionaryAclPresent(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Only clears size.
            size = 0;
        }
        private static void DisallowCodeDownloadValueTripleDESCryptoServiceProvider(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort valid_flags, ushort retained_flags, ushort tx_state, AudioMappingVector mappings) {
            // Only clears size; it takes the same argument set as
            // VolumeUpEventWaitHandleAuditRule.
            size = 0;
        }
        private static void tbuilderIO(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index) {
            // Calls the plain configuration-changed entry point with just configuration_index.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onConfigurationChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), configuration_index);
            // Gives 0x6E (110) or 0x6F (111). CustAttrCompactOnce computes the same pair without
            // making a native call.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x6E;
        }
        private static void CustAttrCompactOnce(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort clock_domain_index) {
            // Pending-only step sharing the base 0x6E with tbuilderIO, so both land on the same
            // two codes.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x6E;
        }
        private static void AsUnknownFullTrustZoneInternet(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Gives 0xBC (188) or 0xBD (189), depending on Pending.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xBC;
        }
        /// <summary>
        /// Inward unsolicited AEM step. Unlike the other inward steps, it wraps entity_id with
        /// ownership false.
        /// </summary>
        private static void CastsetAsError(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, ushort sequence_id) {
            // sequence_id is passed to the handler unchanged.
            c_this.onAemAecpUnsolicitedReceived((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, false), sequence_id);
            size = 0;
        }
        private static void getFilterFullTrustZoneIntranet(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Only clears size.
            size = 0;
        }
        private static void SetSwitchResourceTableMappingFinalStringMapped(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort clock_domain_index, ushort sampling_rate) {
            // sampling_rate arrives as a plain ushort and goes straight to the SwigExplicit
            // clock-source entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockSourceChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), clock_domain_index, sampling_rate);
            // Fixed 0x115 (277).
            buffer = 0x115;
        }
        /// <summary>
        /// Inward configuration-changed step: it wraps controller and entity_id and calls
        /// c_this.onConfigurationChanged with the index.
        /// </summary>
        private static void ContextPropertygetBaseType(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, ushort configuration_index) {
            c_this.onConfigurationChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), configuration_index);
            // Cleared only after the handler returns.
            size = 0;
        }
        private static void CompleteOnInvokePromiseSetTypedReference(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index) {
            // Gives 0x134 (308) when an exception is pending and 0x135 (309) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x134;
        }
        /// <summary>
        /// Inward entity-unlocked step with the same wrapping as
        /// IsLittleEndianMissingSatelliteAssemblyException: null for a zero controller pointer,
        /// owning UniqueIdentifier proxies, and target_type cast to DescriptorType.
        /// </summary>
        private static void bodyWithEverythinggetProxyTypeName(ref int buffer, ref int size, ref int capacity, DefaultedDelegate c_this, global::System.IntPtr controller, global::System.IntPtr entity_id, global::System.IntPtr target_id, int target_type, ushort descriptor_index) {
            c_this.onEntityUnlocked((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new UniqueIdentifier(entity_id, true), new UniqueIdentifier(target_id, true), (global::la.avdecc.entity.model.DescriptorType)target_type, descriptor_index);
            size = 0;
        }
        /// <summary>
        /// Throw-only step.
        /// </summary>
        private static void AppDomaingetSystemConfigurationFile(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort audio_unit_index, global::la.avdecc.entity.model.AvdeccFixedString name) => throw avdeccPINVOKE.SWIGPendingException.Retrieve();
        private static void HasClaimsEventTagsMask(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Calls the plain listener-disconnect sniffed entry point, passing status as its int
            // value.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffed(c_this.swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(listener_stream_id), la.avdecc.entity.model.StreamIdentification.getCPtr(talker_stream_id), connection_count, ConnectionFlags.getCPtr(flags), (int)status);
            // Gives 0x3E (62) or 0x3F (63).
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x3E;
        }
        private static void ReflectionTypeLoadExceptionCMSSECTIONID(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort descriptor_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Calls the SwigExplicit PTP-instance name entry point.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onPtpInstanceNameChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), configuration_index, descriptor_index, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
            // Fixed 0xF1 (241), just below the 0xF2/0xF3 pair of
            // setRemotingConfigurationVolumeLabel.
            buffer = 0xF1;
        }
        private static void AsUnknownMetadata(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort stream_index) {
            // Calls the plain stream-input-stopped entry point with stream_index.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onStreamInputStopped(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), stream_index);
            // Gives 0x12E (302) or 0x12F (303).
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x12E;
        }
        private static void FailFastCustomAttributeEncodedArgument(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index, ClockDomainCounterValidFlags counters_valid, DescriptorCounterArray counters) {
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onClockDomainCountersChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), descriptor_index, ClockDomainCounterValidFlags.getCPtr(counters_valid), DescriptorCounterArray.getCPtr(counters));
            // Gives 0x152 (338) when an exception is pending and 0x153 (339) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x152;
        }
        private static void ServerIdentityDeletedAccount(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort descriptor_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Only clears size.
            size = 0;
        }
        private static void DefineDynamicModuleLimitTime(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort cluster_index, global::la.avdecc.entity.model.SamplingRate sampling_rate) {
            // Calls the SwigExplicit video-cluster sampling-rate entry point. Here the
            // SamplingRate travels as a handle, unlike the ushort rate in
            // SetSwitchResourceTableMappingFinalStringMapped.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChangedSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), cluster_index, global::la.avdecc.entity.model.SamplingRate.getCPtr(sampling_rate));
            // Fixed 0x109 (265).
            buffer = 0x109;
        }
        private static void KeyGenerationFlagsgetReferenceIdentity(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort descriptor_index) {
            // Gives 0x1AC (428) or 0x1AD (429), with no native call.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x1AC;
        }
        private static void setRemotingConfigurationVolumeLabel(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort configuration_index, ushort avb_interface_index, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Pending-only: 0xF2 (242) or 0xF3 (243).
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xF2;
        }
        private static void VTUINativeNational(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, global::la.avdecc.entity.model.AvdeccFixedString name) {
            // Only clears size.
            size = 0;
        }
        private static void DISPPARAMSAutomationProxyAttribute(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Only clears size.
            size = 0;
        }
        private static void AdminIConnectionPoint(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, Entity entity) {
            // Calls the SwigExplicit entity-update entry point with the entity handle.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onEntityUpdateSwigExplicitDefaultedDelegate(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), Entity.getCPtr(entity));
            // Fixed 0x1F (31).
            buffer = 0x1F;
        }
        private static void UseLeapYearMonthPushRange(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, ushort valid_flags, ushort retained_flags, ushort tx_state, AudioMappingVector mappings) {
            // Gives 0x86 (134) or 0x87 (135); mappings is not read.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x86;
        }
        private static void AdjustToUniversalSetHandleAsInvalid(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Gives 0x32 (50) when an exception is pending and 0x33 (51) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x32;
        }
        /// <summary>
        /// Checks only whether c_this is null. It always returns default(HandleRef), whose Handle
        /// is IntPtr.Zero and whose Wrapper is null.
        /// </summary>
        private static HandleRef ObjectAceFlagsGetCommandLineArgs(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this) {
            // A null c_this gives 1 * 3 + 5 = 8; any instance gives 5.
            buffer = (c_this == null ? 1 : 0) * 3 + 5;
            return default(HandleRef);
        }
        private static void getDoNotAddrOfCspParentWindowHandleYearNumberToken(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, UniqueIdentifier entity_id, UniqueIdentifier association_id) {
            // Calls the plain association-ID entry point with both UniqueIdentifier handles.
            avdeccPINVOKE.la_avdecc_entity_controller_DefaultedDelegate_onAssociationIDChanged(c_this.swigCPtr, Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entity_id), UniqueIdentifier.getCPtr(association_id));
            // Gives 0xFE (254) or 0xFF (255).
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0xFE;
        }
        private static void HashReferenceIReferenceIdentity(ref int buffer, ref int size, ref int capacity, ref object items, DefaultedDelegate c_this, Interface controller, global::la.avdecc.entity.model.StreamIdentification listener_stream_id, global::la.avdecc.entity.model.StreamIdentification talker_stream_id, ushort connection_count, ConnectionFlags flags, LocalEntity.ControlStatus status) {
            // Gives 0x38 (56) when an exception is pending and 0x39 (57) otherwise.
            buffer = (avdeccPINVOKE.SWIGPendingException.Pending ? 0 : 1) * 1 + 0x38;
        }
    }
}
