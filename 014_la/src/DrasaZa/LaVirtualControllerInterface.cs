/*
 * Answers controller commands for a virtual entity by running small static steps, each of which
 * invokes a result callback and then sets a state value. Every step takes position, nextState and
 * errorState by reference, and most also take a handler delegate whose first argument is this
 * LaVirtualControllerInterface instance. Most steps fall into three groups: steps that echo
 * supplied values with a Success status, steps that answer NotImplemented or NotSupported with a
 * default-built, null-valued or null payload, and Apply steps that forward the request to the
 * IVirtualControllerInterfaceDelegate and report its numeric result as the status. The
 * controller's own entity identifier is shared state: StoreControllerEntityId writes it, and
 * ReadControllerEntityId and ApplyEntityLock read it, so a lock reply carries whatever identifier
 * was stored last. The static constructor runs InitializeStepTable once, before the type is first
 * used.
 */
using ControllerServiceModel;
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.controller;
using la.avdecc.entity.model;
using System;
using std.chrono;
using static la.avdecc.entity.LocalEntity;
using AemCommandStatus = la.avdecc.entity.LocalEntity.AemCommandStatus;

namespace DrasaZa
{
    public partial class LaVirtualControllerInterface : la.avdecc.entity.controller.Interface
    {
        /// <summary>
        /// Target of the Apply steps. Each one calls a Set or Lock method here with the entity's
        /// getValue() result and casts the returned code to AemCommandStatus. Because the field is
        /// readonly, it can only be assigned during construction, so every Apply step on one
        /// instance talks to the same delegate.
        /// </summary>
        private readonly IVirtualControllerInterfaceDelegate _virtualControllerInterfaceDelegate;
        /// <summary>
        /// Identifier of this controller entity. StoreControllerEntityId is the only step that
        /// assigns it, and ApplyEntityLock reports it as the locking identifier. Until a store has
        /// run, it holds the field's default value.
        /// </summary>
        private la.avdecc.UniqueIdentifier _controllerEntityId;
        /// <summary>
        /// Static, so a single array is shared by all instances of the class rather than one per
        /// controller.
        /// </summary>
        private static nint[] _handlerTable;

        /// <summary>
        /// Answers a stream-input extended-info query with MvuCommandStatus rather than
        /// AemCommandStatus, so its callback type differs from the AEM replies. The payload is a
        /// freshly constructed StreamInputInfoEx, and the stream index is echoed unchanged so the
        /// receiver can match the reply.
        /// </summary>
        private static void ReplyStreamInputInfoExNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, MvuCommandStatus, System.UInt16, la.avdecc.entity.model.StreamInputInfoEx> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, MvuCommandStatus.NotImplemented, index, new StreamInputInfoEx());
            // nextState is written only after the handler returns. If the handler throws, this
            // assignment is skipped and nextState keeps the value the caller passed in. The same
            // ordering holds for every step below.
            nextState = 0;
        }

        /// <summary>
        /// Answers a per-descriptor name query with NotImplemented and a default-constructed
        /// AvdeccFixedString. configurationIndex comes before descriptorIndex in the handler call,
        /// in the same order the step received them.
        /// </summary>
        private static void ReplyNameNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Sends exactly the same NotImplemented name reply as ReplyNameNotImplemented1 but is a
        /// separate step. A change to how unsupported name reads are answered has to be repeated in
        /// every such step that should keep behaving alike.
        /// </summary>
        private static void ReplyNameNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an external port descriptor read, with a new
        /// ExternalPortDescriptor as the body. No delegate call is made, so the answer does not
        /// depend on any entity state.
        /// </summary>
        private static void ReplyExternalPortDescriptorNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.ExternalPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new ExternalPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Returns the caller's dynamic-info parameter vector with Success, passing the wrapper
        /// object through without inspecting its contents. An empty vector therefore produces an
        /// empty but successful reply.
        /// </summary>
        private static void ReplyDynamicInfoSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters)
        {
            handler(controller, entityId, AemCommandStatus.Success, parameters);
            nextState = 0;
        }

        /// <summary>
        /// Uses the library's null stream format from getNullStreamFormat, not a constructed
        /// StreamFormat, alongside NotImplemented and the echoed stream index.
        /// </summary>
        private static void ReplyStreamFormatNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, la.avdecc.entity.model.StreamFormat> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, StreamFormat.getNullStreamFormat());
            nextState = 0;
        }

        /// <summary>
        /// Echoes the supplied audio mappings for the given index with Success. The mappings are
        /// neither checked nor stored, so the reply contains exactly what the request carried.
        /// </summary>
        private static void ReplyAudioMappingsSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, AudioMappingVector mappings)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, mappings);
            nextState = 0;
        }

        /// <summary>
        /// Echoes a name that came with the request as a Success reply, with both indices passed
        /// through. This step stores nothing, so a later name query is not affected by this reply.
        /// </summary>
        private static void ReplyNameSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// MVU-status reply that carries an identifier and a name, both forwarded unchanged with
        /// MvuCommandStatus.Success.
        /// </summary>
        private static void ReplyMvuIdentifierAndNameSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, la.avdecc.UniqueIdentifier identifier, la.avdecc.entity.model.AvdeccFixedString name)
        {
            handler(controller, entityId, MvuCommandStatus.Success, identifier, name);
            nextState = 0;
        }

        /// <summary>
        /// Entity-level string reply with no index: the handler receives only sender, entity,
        /// status and the supplied string, and the status is always Success.
        /// </summary>
        private static void ReplyEntityStringSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, la.avdecc.entity.model.AvdeccFixedString value)
        {
            handler(controller, entityId, AemCommandStatus.Success, value);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a locale descriptor read and returns a new LocaleDescriptor
        /// along with the two echoed indices.
        /// </summary>
        private static void ReplyLocaleDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.LocaleDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new LocaleDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Forwards a stream-input rename to the delegate and reports the delegate's code as the
        /// status. The parameters arrive as streamIndex, name, configurationIndex, but the handler
        /// receives configurationIndex before streamIndex. For example, streamIndex 3 with
        /// configurationIndex 0 becomes handler(controller, entityId, status, 0, 3, name).
        /// </summary>
        private static void ApplyStreamInputName(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 streamIndex, la.avdecc.entity.model.AvdeccFixedString name, System.UInt16 configurationIndex)
        {
            // The cast to AemCommandStatus does not validate the code, so a value that is not a
            // named member still reaches the handler unchanged. The reply always echoes the
            // requested name, even when the delegate reports failure.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.SetStreamInputName(entityId.getValue(), streamIndex, name.str()), configurationIndex, streamIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Connection-style reply: the handler identifies the stream by talker and listener
        /// StreamIdentification instead of by entity id. Only the talker is known here, so the
        /// listener is a new StreamIdentification, the count argument is 0, flags are default, and
        /// the status is ControlStatus.NotSupported.
        /// </summary>
        private static void ReplyStreamConnectionNotSupported1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream)
        {
            handler(controller, talkerStream, new StreamIdentification(), 0, new ConnectionFlags(), ControlStatus.NotSupported);
            nextState = 0;
        }

        /// <summary>
        /// Echoes the supplied sampling rate for the given index with Success. The rate is not
        /// compared against any list of supported values.
        /// </summary>
        private static void ReplySamplingRateSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, SamplingRate samplingRate)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, samplingRate);
            nextState = 0;
        }

        /// <summary>
        /// Changes nothing but nextState and calls no handler, so a request that ends at this step
        /// gets no callback from it.
        /// </summary>
        private static void ResetState(ref int position, ref int nextState, ref int errorState)
        {
            nextState = 0;
        }

        /// <summary>
        /// Success reply carrying a 64-bit value for one descriptor. The value is passed through as
        /// given, with both indices echoed ahead of it.
        /// </summary>
        private static void ReplyUInt64ValueSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, System.UInt64> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, System.UInt64 value)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, value);
            nextState = 0;
        }

        /// <summary>
        /// Echoes an identifier with Success. Unlike ReplyIdentifierNotImplemented, the identifier
        /// comes from the caller rather than from getNullUniqueIdentifier.
        /// </summary>
        private static void ReplyIdentifierSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, la.avdecc.UniqueIdentifier identifier)
        {
            handler(controller, entityId, AemCommandStatus.Success, identifier);
            nextState = 0;
        }

        /// <summary>
        /// Same reply shape as ReplyStreamFormatSuccess2. The fully qualified
        /// LocalEntity.AemCommandStatus used here and the AemCommandStatus alias name the same
        /// enum.
        /// </summary>
        private static void ReplyStreamFormatSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, StreamFormat> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, StreamFormat streamFormat)
        {
            handler(controller, entityId, LocalEntity.AemCommandStatus.Success, index, streamFormat);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an AVB interface descriptor read, with a default-constructed
        /// AvbInterfaceDescriptor and both indices echoed.
        /// </summary>
        private static void ReplyAvbInterfaceDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvbInterfaceDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvbInterfaceDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Status-only acknowledgement: the handler takes just sender, entity and status, and here
        /// it is always Success.
        /// </summary>
        private static void ReplyStatusSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success);
            nextState = 0;
        }

        /// <summary>
        /// Answers a stream info query with NotImplemented and a new StreamInfo. The stream index
        /// is echoed unchanged.
        /// </summary>
        private static void ReplyStreamInfoNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, StreamInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new StreamInfo());
            nextState = 0;
        }

        /// <summary>
        /// Answers an audio map query with NotImplemented. The handler takes three UInt16 values,
        /// and the middle one is fixed at 0. For example, index 2 with mapIndex 1 becomes
        /// handler(..., NotImplemented, 2, 0, 1, empty vector).
        /// </summary>
        private static void ReplyAudioMapNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, System.UInt16 mapIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, 0, mapIndex, new AudioMappingVector());
            nextState = 0;
        }

        /// <summary>
        /// Answers a sampling rate query with NotImplemented and the library's null rate from
        /// getNullSamplingRate, not a zero-constructed SamplingRate.
        /// </summary>
        private static void ReplySamplingRateNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, la.avdecc.entity.model.SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, index, la.avdecc.entity.model.SamplingRate.getNullSamplingRate());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a strings descriptor read and returns an empty
        /// StringsDescriptor with both indices echoed.
        /// </summary>
        private static void ReplyStringsDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.StringsDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new StringsDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Sends the same reply as ReplyExternalPortDescriptorNotImplemented1 from a separate step,
        /// so the two can be routed to independently.
        /// </summary>
        private static void ReplyExternalPortDescriptorNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.ExternalPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new ExternalPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Another Success echo of an index and its audio mappings, with the same handler shape as
        /// ReplyAudioMappingsSuccess1.
        /// </summary>
        private static void ReplyAudioMappingsSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, AudioMappingVector mappings)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, mappings);
            nextState = 0;
        }

        /// <summary>
        /// A third copy of the audio mappings Success echo. Each copy must be kept consistent if
        /// the mappings reply changes.
        /// </summary>
        private static void ReplyAudioMappingsSuccess3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, AudioMappingVector mappings)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, mappings);
            nextState = 0;
        }

        /// <summary>
        /// Forwards a configuration change to the delegate's SetConfiguration with the entity's raw
        /// identifier value, then reports the resulting code together with the requested
        /// configurationIndex.
        /// </summary>
        private static void ApplyConfiguration(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex)
        {
            // Whatever code SetConfiguration returns is cast straight to AemCommandStatus. The
            // index echoed is the requested one, not a value read back from the delegate.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.SetConfiguration(entityId.getValue(), configurationIndex), configurationIndex);
            nextState = 0;
        }

        /// <summary>
        /// Echoes a supplied name for one descriptor with Success, written with the fully qualified
        /// status enum. Its behaviour matches the other ReplyNameSuccess steps.
        /// </summary>
        private static void ReplyNameSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Same NotImplemented stream info reply as ReplyStreamInfoNotImplemented1, kept as a
        /// separate step.
        /// </summary>
        private static void ReplyStreamInfoNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, StreamInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new StreamInfo());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty AvdeccFixedString and both indices passed back
        /// in received order.
        /// </summary>
        private static void ReplyNameNotImplemented3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Success name echo with no delegate involvement, so the name is not recorded anywhere by
        /// this step.
        /// </summary>
        private static void ReplyNameSuccess3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, LocalEntity.AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// MVU-status reply for a stream binding. It echoes the stream index, the talker
        /// StreamIdentification and the BindStreamFlags exactly as received, always with Success.
        /// </summary>
        private static void ReplyBindStreamSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, System.UInt16, StreamIdentification, BindStreamFlags> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 streamIndex, StreamIdentification talkerStream, BindStreamFlags flags)
        {
            handler(controller, entityId, MvuCommandStatus.Success, streamIndex, talkerStream, flags);
            nextState = 0;
        }

        /// <summary>
        /// Answers an identifier query with NotImplemented and the library's null identifier, so
        /// the receiver gets a defined value rather than a default-constructed one.
        /// </summary>
        private static void ReplyIdentifierNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier());
            nextState = 0;
        }

        /// <summary>
        /// Answers a stream input counters query with NotImplemented. Both the valid-flags value
        /// and the counter array are newly constructed, so they carry only their default contents.
        /// </summary>
        private static void ReplyStreamInputCountersNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, StreamInputCounterValidFlags, DescriptorCounterArray> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new StreamInputCounterValidFlags(), new DescriptorCounterArray());
            nextState = 0;
        }

        /// <summary>
        /// Reports Success but sends a newly constructed MemoryBuffer, because this step has no
        /// data parameter to return. The buffer holds whatever a default MemoryBuffer holds.
        /// </summary>
        private static void ReplyMemoryBufferSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, la.avdecc.MemoryBuffer> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, new MemoryBuffer());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a control descriptor read, with a default ControlDescriptor
        /// and both indices echoed.
        /// </summary>
        private static void ReplyControlDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.ControlDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new ControlDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a timing descriptor read, with a default TimingDescriptor and
        /// both indices echoed.
        /// </summary>
        private static void ReplyTimingDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.TimingDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new TimingDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply identical to the other numbered NotImplemented name steps: an
        /// empty fixed string and the two echoed indices.
        /// </summary>
        private static void ReplyNameNotImplemented4(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Answers an operation on a typed descriptor with NotImplemented. The descriptor type, the
        /// descriptor index and the extra UInt16 value are returned exactly as received.
        /// </summary>
        private static void ReplyDescriptorOperationNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, DescriptorType, System.UInt16, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex, System.UInt16 value)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, descriptorType, descriptorIndex, value);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented reply whose handler expects two UInt16 values. Only one index is
        /// supplied, so the second is fixed at 0. For example, index 4 becomes handler(...,
        /// NotImplemented, 4, 0).
        /// </summary>
        private static void ReplyIndexPairNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, index, 0);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a jack descriptor read, returning a new JackDescriptor and
        /// both indices.
        /// </summary>
        private static void ReplyJackDescriptorNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.JackDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new JackDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Echoes the supplied StreamInfo for the given stream index with Success. The contents are
        /// forwarded without any check.
        /// </summary>
        private static void ReplyStreamInfoSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, StreamInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, StreamInfo streamInfo)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, index, streamInfo);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty AvdeccFixedString, indistinguishable in effect
        /// from ReplyNameNotImplemented4.
        /// </summary>
        private static void ReplyNameNotImplemented5(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Answers a stream output counters query with NotImplemented, using fresh
        /// StreamOutputCounterValidFlags and a fresh DescriptorCounterArray.
        /// </summary>
        private static void ReplyStreamOutputCountersNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, LocalEntity.AemCommandStatus, System.UInt16, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new StreamOutputCounterValidFlags(), new DescriptorCounterArray());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an audio cluster descriptor read, with a default
        /// AudioClusterDescriptor and both indices.
        /// </summary>
        private static void ReplyAudioClusterDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AudioClusterDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AudioClusterDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Yet another NotImplemented name reply. Its handler signature uses the short
        /// AvdeccFixedString name, which is the same type as the fully qualified one.
        /// </summary>
        private static void ReplyNameNotImplemented6(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an internal port descriptor read, returning a default
        /// InternalPortDescriptor.
        /// </summary>
        private static void ReplyInternalPortDescriptorNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.InternalPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new InternalPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a clock source descriptor read, returning a default
        /// ClockSourceDescriptor and echoing both indices.
        /// </summary>
        private static void ReplyClockSourceDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.ClockSourceDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new ClockSourceDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Status-only reply with NotImplemented. It carries no payload, so the receiver learns
        /// only that the command was not handled.
        /// </summary>
        private static void ReplyStatusNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented);
            nextState = 0;
        }

        /// <summary>
        /// Forwards a stream-output rename to the delegate's SetStreamOutputName. As in
        /// ApplyStreamInputName, the handler receives configurationIndex first and streamIndex
        /// second, whatever order the step's own parameters use.
        /// </summary>
        private static void ApplyStreamOutputName(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 streamIndex, la.avdecc.entity.model.AvdeccFixedString name, System.UInt16 configurationIndex)
        {
            // name.str() gives the delegate a string copy of the fixed string, while the handler
            // gets the original AvdeccFixedString back unchanged.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.SetStreamOutputName(entityId.getValue(), streamIndex, name.str()), configurationIndex, streamIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Records the identifier this controller uses, so that later lock replies from
        /// ApplyEntityLock and reads through ReadControllerEntityId return it. It calls no handler.
        /// </summary>
        private static void StoreControllerEntityId(ref int position, ref int nextState, ref int errorState, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            // A later call replaces the stored value. No history of earlier identifiers is kept.
            controller._controllerEntityId = entityId;
            nextState = 0;
        }

        /// <summary>
        /// Echoes an index and a supplied name with Success. This handler has one UInt16, unlike
        /// the two-index name replies.
        /// </summary>
        private static void ReplyIndexedNameSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, la.avdecc.entity.model.AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, name);
            nextState = 0;
        }

        /// <summary>
        /// Success reply echoing a single index. No delegate is consulted, so the index is not
        /// checked against anything.
        /// </summary>
        private static void ReplyIndexSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, index);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo for one descriptor. It has the same behaviour as the other
        /// ReplyNameSuccess steps, written with short type names.
        /// </summary>
        private static void ReplyNameSuccess4(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a stream descriptor read, returning a new StreamDescriptor
        /// with both indices.
        /// </summary>
        private static void ReplyStreamDescriptorNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.StreamDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new StreamDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Forwards an entity rename to the delegate's SetDeviceName and reports the result. The
        /// reply has no index, only the status and the requested name.
        /// </summary>
        private static void ApplyDeviceName(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, AvdeccFixedString name)
        {
            // The status comes entirely from the delegate's return value, and the reply echoes the
            // requested name whatever that value is.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.SetDeviceName(entityId.getValue(), name.str()), name);
            nextState = 0;
        }

        /// <summary>
        /// Answers an entity-level string query with NotImplemented and an empty AvdeccFixedString.
        /// </summary>
        private static void ReplyEntityStringNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Echoes a nanoseconds duration for the given index with Success. The duration is passed
        /// through without any range check.
        /// </summary>
        private static void ReplyDurationSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, nanoseconds> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, nanoseconds duration)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, duration);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply, again with an empty fixed string and the two echoed indices.
        /// </summary>
        private static void ReplyNameNotImplemented7(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Sends the same entity-level NotImplemented string reply as
        /// ReplyEntityStringNotImplemented1, from a separate step.
        /// </summary>
        private static void ReplyEntityStringNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// One more NotImplemented name reply. It does not differ in output from the other numbered
        /// copies.
        /// </summary>
        private static void ReplyNameNotImplemented8(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Connection-style Success reply that echoes both talker and listener identifications,
        /// with 0 as the count argument and default ConnectionFlags.
        /// </summary>
        private static void ReplyStreamConnectionSuccess1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream, StreamIdentification listenerStream)
        {
            handler(controller, talkerStream, listenerStream, 0, new ConnectionFlags(), ControlStatus.Success);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo written with the fully qualified status type; its output is identical
        /// to the short-name variants.
        /// </summary>
        private static void ReplyNameSuccess5(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Differs from ReplyStreamConnectionSuccess1 and ReplyStreamConnectionSuccess3 only in
        /// passing 1 rather than 0 as the UInt16 count argument. Talker, listener, default flags
        /// and Success are otherwise the same.
        /// </summary>
        private static void ReplyStreamConnectionSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream, StreamIdentification listenerStream)
        {
            handler(controller, talkerStream, listenerStream, 1, new ConnectionFlags(), ControlStatus.Success);
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotImplemented internal port descriptor reply as
        /// ReplyInternalPortDescriptorNotImplemented1.
        /// </summary>
        private static void ReplyInternalPortDescriptorNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, InternalPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new InternalPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Success echo of a stream index and the supplied StreamInfo, matching
        /// ReplyStreamInfoSuccess1.
        /// </summary>
        private static void ReplyStreamInfoSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, StreamInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, StreamInfo streamInfo)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, streamInfo);
            nextState = 0;
        }

        /// <summary>
        /// Same output as ReplyStreamConnectionSuccess1: both stream identifications echoed, count
        /// 0, default flags and Success.
        /// </summary>
        private static void ReplyStreamConnectionSuccess3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream, StreamIdentification listenerStream)
        {
            handler(controller, talkerStream, listenerStream, 0, new ConnectionFlags(), ControlStatus.Success);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo for a configuration/descriptor pair, passing the supplied name back
        /// unchanged.
        /// </summary>
        private static void ReplyNameSuccess6(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Success echo of a sampling rate with the index, the same as ReplySamplingRateSuccess1.
        /// </summary>
        private static void ReplySamplingRateSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, SamplingRate samplingRate)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, samplingRate);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a clock domain descriptor read, with a default
        /// ClockDomainDescriptor and both indices.
        /// </summary>
        private static void ReplyClockDomainDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.ClockDomainDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new ClockDomainDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Refuses an entity lock with NotSupported and a null locking identifier, echoing the
        /// descriptor type and index. Unlike the exception handlers, it leaves nextState at 0.
        /// </summary>
        private static void ReplyLockNotSupported1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier, DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotSupported, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
            nextState = 0;
        }

        /// <summary>
        /// Answers an entity descriptor read with NotImplemented and a new EntityDescriptor. The
        /// handler takes no indices because the request concerns the entity as a whole.
        /// </summary>
        private static void ReplyEntityDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.entity.model.EntityDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, new EntityDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Exception path of the entity lock request. It answers with
        /// AemCommandStatus.NotSupported and a null locking identifier from getNullUniqueIdentifier,
        /// echoing the descriptor type and index. This and HandleLockException2 are the only steps
        /// that leave nextState non-zero (5) and the only ones that write errorState (12).
        /// </summary>
        private static void HandleLockException1(ref int position, ref int nextState, ref int errorState, Exception exception, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier, DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            // The reply is the same whatever exception is passed in, because only the descriptor
            // type and index from the request shape it.
            handler(controller, entityId, AemCommandStatus.NotSupported, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
            nextState = 5;
            errorState = 12;
        }

        /// <summary>
        /// Sends the same connection-style NotSupported reply as
        /// ReplyStreamConnectionNotSupported1, with only the talker known and an empty listener.
        /// </summary>
        private static void ReplyStreamConnectionNotSupported2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream)
        {
            handler(controller, talkerStream, new StreamIdentification(), 0, new ConnectionFlags(), ControlStatus.NotSupported);
            nextState = 0;
        }

        /// <summary>
        /// Answers a path query with NotImplemented and a new AsPath for the given index.
        /// </summary>
        private static void ReplyAsPathNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AsPath> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new AsPath());
            nextState = 0;
        }

        /// <summary>
        /// Success name echo with both indices. Nothing about the name is validated or recorded.
        /// </summary>
        private static void ReplyNameSuccess7(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotImplemented jack descriptor reply as
        /// ReplyJackDescriptorNotImplemented1, with a new JackDescriptor.
        /// </summary>
        private static void ReplyJackDescriptorNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.JackDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new JackDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Same reply as ReplyAudioMapNotImplemented1: index, a fixed 0, mapIndex and an empty
        /// AudioMappingVector with NotImplemented.
        /// </summary>
        private static void ReplyAudioMapNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, System.UInt16 mapIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, 0, mapIndex, new AudioMappingVector());
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotImplemented stream descriptor reply as
        /// ReplyStreamDescriptorNotImplemented1.
        /// </summary>
        private static void ReplyStreamDescriptorNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.StreamDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new StreamDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented reply for a request that carries no index. The handler still expects one
        /// UInt16, so 0 is supplied.
        /// </summary>
        private static void ReplyZeroIndexNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, 0);
            nextState = 0;
        }

        /// <summary>
        /// Sets the same two state values as HandleLockException1 but makes no handler call, so the
        /// lock request gets no callback from this step.
        /// </summary>
        private static void HandleLockException2(ref int position, ref int nextState, ref int errorState, Exception exception, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, la.avdecc.entity.model.DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            nextState = 5;
            errorState = 12;
        }

        /// <summary>
        /// Success reply echoing a configuration index and a descriptor index, with no payload
        /// beyond them.
        /// </summary>
        private static void ReplyIndexPairSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex);
            nextState = 0;
        }

        /// <summary>
        /// Status-only NotImplemented reply, with the same effect as ReplyStatusNotImplemented1.
        /// </summary>
        private static void ReplyStatusNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply using the fully qualified status enum. Its output is an empty
        /// fixed string plus the echoed indices.
        /// </summary>
        private static void ReplyNameNotImplemented9(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Answers an AVB interface counters query with NotImplemented. No index parameter exists,
        /// so 0 is sent in the index position, followed by fresh valid flags and a fresh counter
        /// array.
        /// </summary>
        private static void ReplyAvbInterfaceCountersNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, 0, new AvbInterfaceCounterValidFlags(), new DescriptorCounterArray());
            nextState = 0;
        }

        /// <summary>
        /// Success reply echoing one index, the same as ReplyIndexSuccess1.
        /// </summary>
        private static void ReplyIndexSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, index);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty AvdeccFixedString and both indices.
        /// </summary>
        private static void ReplyNameNotImplemented10(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Returns the identifier last stored by StoreControllerEntityId and calls no handler.
        /// Before any store it returns the field's default value.
        /// </summary>
        private static UniqueIdentifier ReadControllerEntityId(ref int position, ref int nextState, ref int errorState, LaVirtualControllerInterface controller)
        {
            // The value is read into a local before nextState is written, so the return value is
            // the field as it stood when this step began.
            UniqueIdentifier entityId = controller._controllerEntityId;
            nextState = 0;
            return entityId;
        }

        /// <summary>
        /// MVU Success reply that answers with an identifier built from 0 and a name built from an
        /// empty character array, instead of from any stored data. The empty array is also placed
        /// in result, so the caller can see the exact object used to build the name.
        /// </summary>
        private static void ReplyEmptySystemIdSuccess(ref int position, ref int nextState, ref int errorState, ref object result, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            // The identifier is constructed directly from the number 0 rather than taken from
            // getNullUniqueIdentifier, as the NotImplemented identifier replies do.
            UniqueIdentifier emptyId = new UniqueIdentifier(0uL);
            char[] emptyName = new char[0];
            // result is assigned before the handler runs. If the handler throws, result has
            // already been changed while nextState has not.
            result = emptyName;
            handler(controller, entityId, LocalEntity.MvuCommandStatus.Success, emptyId, new AvdeccFixedString(new string(emptyName)));
            nextState = 0;
        }

        /// <summary>
        /// Answers an entity counters query with NotImplemented. The handler takes no index, so it
        /// receives only fresh EntityCounterValidFlags and a fresh DescriptorCounterArray.
        /// </summary>
        private static void ReplyEntityCountersNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, EntityCounterValidFlags, DescriptorCounterArray> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, new EntityCounterValidFlags(), new DescriptorCounterArray());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented sampling rate reply with the library's null rate, the same as
        /// ReplySamplingRateNotImplemented1.
        /// </summary>
        private static void ReplySamplingRateNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, index, la.avdecc.entity.model.SamplingRate.getNullSamplingRate());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an audio unit descriptor read, returning a default
        /// AudioUnitDescriptor and both indices.
        /// </summary>
        private static void ReplyAudioUnitDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AudioUnitDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AudioUnitDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// MVU-status NotImplemented reply carrying a newly constructed MilanInfo.
        /// </summary>
        private static void ReplyMilanInfoNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, MvuCommandStatus, la.avdecc.entity.model.MilanInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, MvuCommandStatus.NotImplemented, new MilanInfo());
            nextState = 0;
        }

        /// <summary>
        /// Success name echo for one descriptor, with the same output as the other ReplyNameSuccess
        /// steps.
        /// </summary>
        private static void ReplyNameSuccess8(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Answers a memory object operation with NotImplemented. It echoes the descriptor type,
        /// the descriptor index and the operation type, puts 0 in the middle UInt16 position, and
        /// ends with a new MemoryBuffer.
        /// </summary>
        private static void ReplyMemoryObjectOperationNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, DescriptorType, System.UInt16, System.UInt16, MemoryObjectOperationType, MemoryBuffer> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex, MemoryObjectOperationType operationType)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, descriptorType, descriptorIndex, 0, operationType, new MemoryBuffer());
            nextState = 0;
        }

        /// <summary>
        /// Same reply as ReplyZeroIndexNotImplemented1: NotImplemented with 0 in the single index
        /// position.
        /// </summary>
        private static void ReplyZeroIndexNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, 0);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo; the supplied name and indices go to the handler unchanged.
        /// </summary>
        private static void ReplyNameSuccess9(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo whose signature mixes the qualified status type with the short string
        /// type. Its behaviour is unchanged from the other name echoes.
        /// </summary>
        private static void ReplyNameSuccess10(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty fixed string, one of many identical copies in
        /// this class.
        /// </summary>
        private static void ReplyNameNotImplemented11(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Asks the delegate's LockEntity to lock the target entity, then replies with the
        /// delegate's code and the identifier stored in _controllerEntityId as the locking
        /// identifier.
        /// </summary>
        private static void ApplyEntityLock(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, la.avdecc.entity.model.DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            // The locking identifier comes from the stored field, not from the request, so it is
            // correct only if StoreControllerEntityId ran earlier. The descriptor type and index
            // are echoed exactly as received.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.LockEntity(entityId.getValue()), controller._controllerEntityId, descriptorType, descriptorIndex);
            nextState = 0;
        }

        /// <summary>
        /// Status-only Success reply, the same as ReplyStatusSuccess1.
        /// </summary>
        private static void ReplyStatusSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success);
            nextState = 0;
        }

        /// <summary>
        /// Forwards an audio cluster rename to the delegate's SetAudioClusterName. The handler
        /// receives configurationIndex before clusterIndex. For example, cluster 5 in configuration
        /// 1 becomes handler(..., status, 1, 5, name).
        /// </summary>
        private static void ApplyAudioClusterName(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 clusterIndex, la.avdecc.entity.model.AvdeccFixedString name, System.UInt16 configurationIndex)
        {
            // The delegate's code is cast to AemCommandStatus without any check, and the requested
            // name is echoed whatever status results.
            handler(controller, entityId, (AemCommandStatus)controller._virtualControllerInterfaceDelegate.SetAudioClusterName(entityId.getValue(), clusterIndex, name.str()), configurationIndex, clusterIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a PTP instance descriptor read, with a default
        /// PtpInstanceDescriptor and both indices.
        /// </summary>
        private static void ReplyPtpInstanceDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.PtpInstanceDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new PtpInstanceDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// A third copy of the connection-style NotSupported reply, with the talker echoed and an
        /// empty listener.
        /// </summary>
        private static void ReplyStreamConnectionNotSupported3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, StreamIdentification, StreamIdentification, System.UInt16, ConnectionFlags, ControlStatus> handler, LaVirtualControllerInterface controller, la.avdecc.entity.model.StreamIdentification talkerStream)
        {
            handler(controller, talkerStream, new StreamIdentification(), 0, new ConnectionFlags(), ControlStatus.NotSupported);
            nextState = 0;
        }

        /// <summary>
        /// Success reply echoing one index, identical in effect to ReplyIndexSuccess1 and
        /// ReplyIndexSuccess2.
        /// </summary>
        private static void ReplyIndexSuccess3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, index);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a stream port descriptor read, returning a default
        /// StreamPortDescriptor.
        /// </summary>
        private static void ReplyStreamPortDescriptorNotImplemented1(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.StreamPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new StreamPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotSupported lock reply as ReplyLockNotSupported1, with a null locking
        /// identifier and the echoed descriptor type and index; nextState ends at 0.
        /// </summary>
        private static void ReplyLockNotSupported2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier, DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotSupported, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
            nextState = 0;
        }

        /// <summary>
        /// Success name echo for one descriptor. Nothing is stored, so the name lives only in this
        /// reply.
        /// </summary>
        private static void ReplyNameSuccess11(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex, AvdeccFixedString name)
        {
            handler(controller, entityId, AemCommandStatus.Success, configurationIndex, descriptorIndex, name);
            nextState = 0;
        }

        /// <summary>
        /// Success echo of an index and its audio mappings, the fourth copy of this reply shape.
        /// </summary>
        private static void ReplyAudioMappingsSuccess4(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, AudioMappingVector> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, AudioMappingVector mappings)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.Success, index, mappings);
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a PTP port descriptor read, returning a default
        /// PtpPortDescriptor and both indices.
        /// </summary>
        private static void ReplyPtpPortDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.PtpPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new PtpPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Address access reply, which uses AaCommandStatus rather than the AEM or MVU status
        /// types. The TLV argument is null rather than an empty object, so the handler must accept
        /// null there.
        /// </summary>
        private static void ReplyAddressAccessNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId)
        {
            handler(controller, entityId, AaCommandStatus.NotImplemented, null);
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotImplemented stream port descriptor reply as
        /// ReplyStreamPortDescriptorNotImplemented1.
        /// </summary>
        private static void ReplyStreamPortDescriptorNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.StreamPortDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new StreamPortDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented reply for an indexed name, with one UInt16 index and an empty
        /// AvdeccFixedString.
        /// </summary>
        private static void ReplyIndexedNameNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// MVU-status Success reply that echoes one index and nothing else.
        /// </summary>
        private static void ReplyMvuIndexSuccess(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, MvuCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, MvuCommandStatus.Success, index);
            nextState = 0;
        }

        /// <summary>
        /// Success echo of a stream format for the given index. The format is passed through as
        /// supplied, with no check against the null format.
        /// </summary>
        private static void ReplyStreamFormatSuccess2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, StreamFormat> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, StreamFormat streamFormat)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, streamFormat);
            nextState = 0;
        }

        /// <summary>
        /// Answers an AVB info query with NotImplemented and a new AvbInfo for the given index.
        /// </summary>
        private static void ReplyAvbInfoNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, AvbInfo> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new AvbInfo());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty fixed string and both indices in received order.
        /// </summary>
        private static void ReplyNameNotImplemented12(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Answers a clock domain counters query with NotImplemented, with fresh
        /// ClockDomainCounterValidFlags and a fresh DescriptorCounterArray.
        /// </summary>
        private static void ReplyClockDomainCountersNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, ClockDomainCounterValidFlags, DescriptorCounterArray> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new ClockDomainCounterValidFlags(), new DescriptorCounterArray());
            nextState = 0;
        }

        /// <summary>
        /// Success echo of a sampling rate, written with fully qualified types; it behaves the same
        /// as the other sampling rate echoes.
        /// </summary>
        private static void ReplySamplingRateSuccess3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, la.avdecc.entity.model.SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index, la.avdecc.entity.model.SamplingRate samplingRate)
        {
            handler(controller, entityId, AemCommandStatus.Success, index, samplingRate);
            nextState = 0;
        }

        /// <summary>
        /// Exception step for a lock request that neither replies nor sets errorState. Unlike
        /// HandleLockException1 and HandleLockException2, it resets nextState to 0.
        /// </summary>
        private static void HandleLockException3(ref int position, ref int nextState, ref int errorState, Exception exception, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, la.avdecc.UniqueIdentifier, DescriptorType, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, DescriptorType descriptorType, System.UInt16 descriptorIndex)
        {
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for an audio map descriptor read, returning a default
        /// AudioMapDescriptor and both indices.
        /// </summary>
        private static void ReplyAudioMapDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, la.avdecc.entity.model.AudioMapDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AudioMapDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// Answers a duration query with NotImplemented and a zero duration built from 0L
        /// nanoseconds.
        /// </summary>
        private static void ReplyDurationNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, nanoseconds> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new nanoseconds(0L));
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a memory object descriptor read, returning a new
        /// MemoryObjectDescriptor.
        /// </summary>
        private static void ReplyMemoryObjectDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, MemoryObjectDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new MemoryObjectDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented reply carrying an empty MemoryBuffer. It differs from
        /// ReplyMemoryBufferSuccess only in the status.
        /// </summary>
        private static void ReplyMemoryBufferNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, MemoryBuffer> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new MemoryBuffer());
            nextState = 0;
        }

        /// <summary>
        /// Sends the same NotImplemented stream format reply as ReplyStreamFormatNotImplemented1,
        /// with the null stream format.
        /// </summary>
        private static void ReplyStreamFormatNotImplemented2(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, StreamFormat> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, StreamFormat.getNullStreamFormat());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with the fully qualified status type, giving the same output
        /// as the other copies.
        /// </summary>
        private static void ReplyNameNotImplemented13(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, la.avdecc.entity.LocalEntity.AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented name reply with an empty AvdeccFixedString and both echoed indices.
        /// </summary>
        private static void ReplyNameNotImplemented14(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, AvdeccFixedString> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, new AvdeccFixedString());
            nextState = 0;
        }

        /// <summary>
        /// Reports NotImplemented for a configuration descriptor read. Only one index is echoed,
        /// alongside a new ConfigurationDescriptor.
        /// </summary>
        private static void ReplyConfigurationDescriptorNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, ConfigurationDescriptor> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, new ConfigurationDescriptor());
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented reply for a 64-bit value, sending 0uL in place of the value. A receiver
        /// that ignores the status would read 0.
        /// </summary>
        private static void ReplyUInt64ValueNotImplemented(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, System.UInt16, System.UInt64> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 configurationIndex, System.UInt16 descriptorIndex)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, configurationIndex, descriptorIndex, 0uL);
            nextState = 0;
        }

        /// <summary>
        /// NotImplemented sampling rate reply using the null rate from getNullSamplingRate.
        /// </summary>
        private static void ReplySamplingRateNotImplemented3(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16, SamplingRate> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.NotImplemented, index, SamplingRate.getNullSamplingRate());
            nextState = 0;
        }

        /// <summary>
        /// Success reply echoing one index, the last of the single-index Success copies.
        /// </summary>
        private static void ReplyIndexSuccess4(ref int position, ref int nextState, ref int errorState, System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, AemCommandStatus, System.UInt16> handler, LaVirtualControllerInterface controller, la.avdecc.UniqueIdentifier entityId, System.UInt16 index)
        {
            handler(controller, entityId, AemCommandStatus.Success, index);
            nextState = 0;
        }

        /// <summary>
        /// Runs InitializeStepTable once per application domain, before the first instance is
        /// created or any static member is accessed, as C# static constructors do.
        /// </summary>
        static LaVirtualControllerInterface() => InitializeStepTable();
    }
}
