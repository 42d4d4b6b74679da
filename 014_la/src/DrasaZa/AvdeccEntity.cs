/*
 * Holds single steps of larger routines that map a ControlledEntity onto an AvdeccEntity. Each
 * step reads entity model IDs, Milan info, compatibility flags, configurations, stream, clock and
 * localized-string data, or reads and writes fields on the AvdeccEntity. Every step reports where
 * to go next through ref parameters: nextState names the following step, exitKind is set when a
 * step ends its routine (0 alongside a returned value; 1, 3 or 4 otherwise), and one step also
 * records resumeState. A routine's locals are passed by ref, so values set in one step are seen by
 * the next. Enumerators are null-checked before MoveNext, and Current is read after MoveNext.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DrasaZa;

/// <summary>
/// Abstraction of the la.avdecc.controller.ControlledEntity
/// </summary>
public partial class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
{
    /// <summary>
    /// Reads the entity model ID and extracts its vendor part to choose the next branch.
    /// entityModelId and vendorId are ref, so the later 0xFFFFFF check and
    /// getMemberTypeTargetTypeToken see these same values. The returned zero carries no data; the
    /// branch is chosen only through nextState.
    /// </summary>
    private static ulong CngAlgorithmIDTargetedPatchBand(ref int nextState, ref int exitKind, ref int resumeState, ref ulong entityModelId, ref uint vendorId, ControlledEntity controlledEntity)
    {
        entityModelId = controlledEntity.getEntity().getEntityModelID().getValue();
        // The vendor ID is the top 24 bits of the 64-bit model ID. For 0x123456_0000000001,
        // shifting right by 40 leaves 0x123456, the mask keeps all of it, and the nonzero result
        // selects 135.
        vendorId = (uint)(entityModelId >> 40) & 0xFFFFFFu;
        // A zero vendor ID goes straight to 137, the same state
        // GetUserStoreComCompatibleVersionAttribute picks for 0xFFFFFF, so both ends of the 24-bit
        // range share one path.
        nextState = vendorId != 0u ? 135 : 137;
        return 0uL;
    }

    /// <summary>
    /// Handles one entry of the clock domain map. It unpacks the entry's key and node, looks for
    /// the matching datastore clock domain on the AvdeccEntity, and branches on whether one exists.
    /// </summary>
    private static void MissingMethodExceptiongetGlobalResourceContextBestFitCultureInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        // A fresh closure for each entry keeps the captured index and node of one entry out of the
        // next entry's lookup.
        closure = new AvdeccEntity.k();
        clockDomainEntry = clockDomainEnumerator.Current;
        // Deconstruct splits the pair into its ushort descriptor index key and its ClockDomainNode
        // value.
        clockDomainEntry.Deconstruct(out clockDomainIndex, out clockDomainNode);
        closure.index = clockDomainIndex;
        closure.clockDomainNode = clockDomainNode;
        // FirstOrDefault yields null when no clock domain in entity.ClockDomains satisfies the
        // predicate lu, and the next line routes that null case to 217.
        clockDomain = entity.ClockDomains.FirstOrDefault(new Func<ControllerServiceModel.Datastore.Model.ClockDomain, bool>(closure.lu));
        nextState = clockDomain == null ? 217 : 229;
    }

    /// <summary>
    /// Stores the given string in field lb and ends the routine with exitKind 0.
    /// PermissionTypeConvOvfI reads the same field back.
    /// </summary>
    private static void EnumAssembliesOpenBaseKey(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, string value)
    {
        entity.lb = value;
        exitKind = 0;
    }

    /// <summary>
    /// Guards the configuration loop. A non-null enumerator continues at 165, where it can be
    /// advanced, and a null one goes to 166.
    /// </summary>
    private static void CreateInstanceFromgetInheritedObjectType(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ushort configurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurationEnumerator, ref KeyValuePair<ushort, ConfigurationNode> configurationEntry, ref ushort descriptorIndex, ref ConfigurationNode configNode, ref ushort currentConfigurationIndex, ref string metadata, ControlledEntity controlledEntity, AvdeccEntity entity)
    {
        nextState = configurationEnumerator != null ? 165 : 166;
    }

    /// <summary>
    /// Resolves the localized string reference through the controlled entity and ends the routine
    /// with that text as its result.
    /// </summary>
    private static string FromBaseStringgetFullDateTimePattern(ref int nextState, ref int exitKind, ref int resumeState, ref LocalizedStringReference reference, StreamNode streamNode, ControlledEntity controlledEntity)
    {
        string text = controlledEntity.getLocalizedString(reference).toString();
        exitKind = 0;
        return text;
    }

    /// <summary>
    /// Ends the routine by returning field ju with exitKind 0.
    /// </summary>
    private static string AtEntityInternalTaskOptions(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        string value = entity.ju;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Clears probingStatus and copies it into streamProbingStatus before testing the copy. Because
    /// the copy holds no value at this point, HasValue is false and the step continues at 85.
    /// </summary>
    private static bool MediaPreviousgetGenerated(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        probingStatus = default(ProbingStatus?);
        streamProbingStatus = probingStatus;
        nextState = streamProbingStatus.HasValue ? 79 : 85;
        return false;
    }

    /// <summary>
    /// Advances the clock source descriptor enumerator. A further source leads to 219, and an
    /// exhausted enumerator leads to 222.
    /// </summary>
    private static void AreTextualReferencesEqualgetRuntimeVersion(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        nextState = sourceEnumerator.MoveNext() ? 219 : 222;
    }

    /// <summary>
    /// Ends the routine by returning the model ID that CngAlgorithmIDTargetedPatchBand stored in
    /// entityModelId. Because it is passed by ref, this is the same value the vendor checks tested.
    /// </summary>
    private static ulong getMemberTypeTargetTypeToken(ref int nextState, ref int exitKind, ref int resumeState, ref ulong entityModelId, ref uint vendorId, ControlledEntity controlledEntity)
    {
        ulong value = entityModelId;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Looks up a localized string in the configuration's dynamic model, keyed by the reference's
    /// global offset. On a hit, value receives the fixed string and 176 follows; otherwise the step
    /// goes to 177.
    /// </summary>
    private static bool AsICursorVisible(ref int nextState, ref int exitKind, ref int resumeState, ref IConfiguration configuration, ref ConfigurationNode configNode, ref string name, ref LocalizedStringReference reference, ref string str, ref AvdeccFixedString value, ref DefaultInterpolatedStringHandler message, ref object logger, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string text)
    {
        nextState = configNode.dynamicModel.localizedStrings.TryGetValue(reference.getGlobalOffset(), out value) ? 176 : 177;
        return false;
    }

    private static string PermissionTypeConvOvfI(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        string value = entity.lb;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Guards the interface information loop: 116 when the enumerator exists, 117 when it is null.
    /// The returned null carries no entity; only nextState is set from the check.
    /// </summary>
    private static AvdeccEntity SetFaultDeclaringType(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g closure, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<ControllerServiceModel.Datastore.Model.AudioClusterStatic> definedAudioClusters, ref List<ControllerServiceModel.Datastore.Model.AudioClusterStatic> audioClusters, ref AvdeccEntity.h streamPortClosure, ref StreamPortNode streamPortNode, ref ushort streamPortIndex, ref AvdeccEntity.j outputPortClosure, ref StreamPortNode outputStreamPortNode, ref string firstString, ref string secondString, ref string thirdString, ref object logger, ref string fourthString, ref MilanInfo milanInfo, ref bool? maintenanceCanLockStreamsSet, ref bool? controlSupportsMilanSet, ref IDeviceSystemId systemId, ref AvdeccEntity entity, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEventEnumerator, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceEnumerator, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceEntry, ref Entity.InterfaceInformation interfaceInformation, ref ushort interfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlagsService)
    {
        nextState = interfaceEnumerator != null ? 116 : 117;
        return null;
    }

    /// <summary>
    /// Builds an ExternalClockSource from the node's descriptor index and the name worked out by
    /// earlier steps, then ends the routine returning it.
    /// </summary>
    private static IClockSource IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSSetByte(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.l closure, ref string name, ref ClockSourceType clockType, ClockSourceNode clockSourceNode, ControlledEntity controlledEntity, AvdeccEntity entity)
    {
        ExternalClockSource clockSource = new ExternalClockSource(clockSourceNode.descriptorIndex, name);
        exitKind = 0;
        return clockSource;
    }

    /// <summary>
    /// Ends the audio unit routine with exitKind 3. The enumerator and entry locals are not
    /// touched.
    /// </summary>
    private static void NonSerializedAttributeRuntimeMethodHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnitEnumerator, ref KeyValuePair<ushort, AudioUnitNode> audioUnitEntry, ref ushort audioUnitIndex, ref AudioUnitNode audioUnitModel, ref ushort unitIndex, ref AudioUnitNode audioUnitNode, ConfigurationNode configNode, AvdeccEntity entity)
    {
        exitKind = 3;
    }

    /// <summary>
    /// Builds a StreamClockSource. Unlike the external case, it also needs the clock source
    /// location index, taken from the static model held in the closure.
    /// </summary>
    private static IClockSource CreateKeyExchangeNameNotFound(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.l closure, ref string name, ref ClockSourceType clockType, ClockSourceNode clockSourceNode, ControlledEntity controlledEntity, AvdeccEntity entity)
    {
        StreamClockSource clockSource = new StreamClockSource(clockSourceNode.descriptorIndex, name, closure.staticModel.clockSourceLocationIndex);
        exitKind = 0;
        return clockSource;
    }

    /// <summary>
    /// Ends the stream output routine with exitKind 4 and leaves the stream flags as they are.
    /// </summary>
    private static void IDLFLAGFLCIDAll(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputEnumerator, ref KeyValuePair<ushort, StreamOutputNode> streamOutputEntry, ref ushort streamOutputIndex, ref StreamOutputNode streamOutputNode, ref bool? streamRunning, ref bool? connected, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlagsService)
    {
        exitKind = 4;
    }

    /// <summary>
    /// Finishes the conformance routine by reporting MilanConformance.Conforms with exitKind 0.
    /// </summary>
    private static ControllerServiceModel.Datastore.Model.MilanConformance AllgetIsCompatibilityBehaviorDefined(ref int nextState, ref int exitKind, ref int resumeState, ref MilanInfo milanInfo, ref bool isMisbehaving, ref bool isMilan, ref bool flag, ControlledEntity controlledEntity)
    {
        ControllerServiceModel.Datastore.Model.MilanConformance conformance = ControllerServiceModel.Datastore.Model.MilanConformance.Conforms;
        exitKind = 0;
        return conformance;
    }

    /// <summary>
    /// Fetches the dynamic stream info for the stream input named by the current media clock chain
    /// node.
    /// </summary>
    private static bool getReturnXmlElementNameValueTypeFixupInfo(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        // The controlled entity's current configuration index is used here, not the
        // configurationIndex argument.
        ushort currentConfigurationIndex = controlledEntity.getCurrentConfigurationIndex();
        streamInputIndex = mediaClockChainNode.streamInputIndex;
        // Value throws InvalidOperationException when the chain node has no stream input index, so
        // this step must only be reached for nodes that carry one. A stream input without a
        // dynamic model yields null through the ?. operator and leads to 77.
        streamDynamicInfo = controlledEntity.getStreamInputNode(currentConfigurationIndex, streamInputIndex.Value).dynamicModel?.streamDynamicInfo;
        nextState = streamDynamicInfo == null ? 77 : 78;
        return false;
    }

    /// <summary>
    /// Ends the chain inspection with false as its result.
    /// </summary>
    private static bool ApplicationTrustCollectionsetParamTypes(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// A null streamConnected counts as not connected, because GetValueOrDefault yields false, and
    /// leads to 84. Only a true value goes to 85.
    /// </summary>
    private static bool DoAsyncCallWillNotCorruptState(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        nextState = streamConnected.GetValueOrDefault() ? 85 : 84;
        return false;
    }

    /// <summary>
    /// Ends the routine by returning the configurations dictionary held in field kn, keyed by
    /// ushort configuration index.
    /// </summary>
    private static Dictionary<ushort, IConfiguration> ICustomPropertyDiscretionaryAclProtected(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        Dictionary<ushort, IConfiguration> configurations = entity.kn;
        exitKind = 0;
        return configurations;
    }

    /// <summary>
    /// Ends the routine by returning field jy.
    /// </summary>
    private static string cDisplayClasssetSource(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        string value = entity.jy;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Ends the routine by returning the boolean in field ki.
    /// </summary>
    private static bool PartialTrustVisibilityLevelsetCodeBase(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        bool value = entity.ki;
        exitKind = 0;
        return value;
    }

    private static IDeviceSystemId FormatBadDateTimeCalendarRemotingServices(ref int nextState, ref int exitKind, ref int resumeState, ref string text, MilanDynamicState milanDynamicState)
    {
        object systemId = null;
        nextState = systemId != null ? 123 : 128;
        return null;
    }

    /// <summary>
    /// Ends the routine by returning field jt.
    /// </summary>
    private static string getIsNeutralCultureManifestError(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        string value = entity.jt;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Ends the routine by returning the stream collection in field kg.
    /// SetIterationContextMessageSmuggler does the same for kh.
    /// </summary>
    private static ICollection<IAvdeccStream> setKeyPairGetClientContextSink(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        ICollection<IAvdeccStream> streams = entity.kg;
        exitKind = 0;
        return streams;
    }

    /// <summary>
    /// Disposes the clock source enumerator before leaving with exitKind 1, so it is released
    /// before the routine exits through this path.
    /// </summary>
    private static void UTFEncodingSealedgetRawDefaultValue(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        ((IDisposable)sourceEnumerator).Dispose();
        exitKind = 1;
    }

    /// <summary>
    /// Ends the routine by returning the boolean in field ke.
    /// </summary>
    private static bool ConditionalWeakTableCreatorGroupServerSid(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        bool value = entity.ke;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Ends the routine with false as its result and exitKind 0.
    /// </summary>
    private static bool GetOrCreateValueTupleElementNamesAttribute(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Advances the stream input enumerator. A further entry leads to 189, and the end of the map
    /// leads to 191.
    /// </summary>
    private static void ProcArchBitField(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamInputNodeMap.StreamInputNodeMapEnumerator streamInputEnumerator, ref KeyValuePair<ushort, StreamInputNode> streamInputEntry, ref ushort streamInputIndex, ref StreamInputNode streamInputNode, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        nextState = streamInputEnumerator.MoveNext() ? 189 : 191;
    }

    private static ulong CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCreationTimeUtc(ref int nextState, ref int exitKind, ref int resumeState, ControlledEntity controlledEntity)
    {
        long value = 0L;
        exitKind = 0;
        return (ulong)value;
    }

    /// <summary>
    /// Only a previous chain node whose status is UnsupportedClockSource goes on to 72. Every other
    /// status rejoins the common path at 85.
    /// </summary>
    private static bool WaitingInArgCount(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        nextState = previousNode.status == MediaClockChainNode.Status.UnsupportedClockSource ? 72 : 85;
        return false;
    }

    /// <summary>
    /// Writes value into field ka. Unsafe.AsRef turns the read-only reference taken with in into a
    /// writable one, so the assignment reaches the field itself.
    /// </summary>
    private static void ExceptionFromErrorCodesetCurrencyGroupSizes(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, bool value)
    {
        Unsafe.AsRef(in entity.ka) = value;
        exitKind = 0;
    }

    /// <summary>
    /// Looks up the configuration node by configurationIndex in the entity node's configuration
    /// map. A found node goes to 172 with configNode set, and a missing one goes to 171.
    /// </summary>
    private static bool AreReferencesEqualHashElementDigestValueSize(ref int nextState, ref int exitKind, ref int resumeState, ref IConfiguration configuration, ref ConfigurationNode configNode, ref string name, ref LocalizedStringReference reference, ref string str, ref AvdeccFixedString value, ref DefaultInterpolatedStringHandler message, ref object logger, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string text)
    {
        nextState = controlledEntity.getEntityNode().configurations.TryGetValue(configurationIndex, out configNode) ? 172 : 171;
        return false;
    }

    /// <summary>
    /// Gathers the Milan info and the compatibility flags that the conformance decision depends on.
    /// isMilan is stored through its ref parameter for later steps.
    /// </summary>
    private static ControllerServiceModel.Datastore.Model.MilanConformance getActivationArgumentsgetInvalidCultureId(ref int nextState, ref int exitKind, ref int resumeState, ref MilanInfo milanInfo, ref bool isMisbehaving, ref bool isMilan, ref bool flag, ControlledEntity controlledEntity)
    {
        milanInfo = controlledEntity.getMilanInfo();
        CompatibilityFlags compatibilityFlags = controlledEntity.getCompatibilityFlags();
        isMisbehaving = compatibilityFlags.test(ControlledEntity.CompatibilityFlag.Misbehaving);
        isMilan = compatibilityFlags.test(ControlledEntity.CompatibilityFlag.Milan);
        // The non-short-circuit | evaluates both operands. Missing Milan info or a Misbehaving
        // flag leads to 143, and only an entity that has the info and lacks the flag reaches 142.
        nextState = (milanInfo == null | isMisbehaving) ? 143 : 142;
        return default;
    }

    /// <summary>
    /// Leaves with exitKind 1 and records 204 in resumeState. No other step in this file sets
    /// resumeState.
    /// </summary>
    private static void VTSTREAMppString(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputEnumerator, ref KeyValuePair<ushort, StreamOutputNode> streamOutputEntry, ref ushort streamOutputIndex, ref StreamOutputNode streamOutputNode, ref bool? streamRunning, ref bool? connected, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlagsService)
    {
        exitKind = 1;
        resumeState = 204;
    }

    /// <summary>
    /// Reads the audio cluster's localized description reference into the ref parameter. isValid
    /// decides whether 182 resolves it or 183 goes on without it.
    /// </summary>
    private static string getReflectedTypegetMonth(ref int nextState, ref int exitKind, ref int resumeState, ref LocalizedStringReference reference, AudioClusterNode audioClusterModel, ControlledEntity controlledEntity)
    {
        reference = audioClusterModel.staticModel.localizedDescription;
        nextState = reference.isValid() ? 182 : 183;
        return null;
    }

    /// <summary>
    /// Second vendor check. The all-ones 24-bit value 0xFFFFFF joins the zero case at 137, and any
    /// other vendor ID continues at 136.
    /// </summary>
    private static ulong GetUserStoreComCompatibleVersionAttribute(ref int nextState, ref int exitKind, ref int resumeState, ref ulong entityModelId, ref uint vendorId, ControlledEntity controlledEntity)
    {
        nextState = vendorId == 0xFFFFFFu ? 137 : 136;
        return 0uL;
    }

    /// <summary>
    /// Guards the AVB interface loop: 211 when the enumerator exists, 212 when it is null.
    /// </summary>
    private static void ManifestFlagsTrustManagerContext(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator avbInterfaceEnumerator, ref KeyValuePair<ushort, AvbInterfaceNode> avbInterfaceEntry, ref ushort avbInterfaceIndex, ref AvbInterfaceNode avbInterfaceModel, ref ushort interfaceIndex, ref AvbInterfaceNode avbInterfaceNode, ConfigurationNode configNode, AvdeccEntity entity)
    {
        nextState = avbInterfaceEnumerator != null ? 211 : 212;
    }

    /// <summary>
    /// Reads the current source's descriptor index and maps the configuration's clock source node
    /// at that index. When MapClockSource gives null, the step goes to 221 instead of 220.
    /// </summary>
    private static void PublicationOnlyidldescType(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        sourceIndex = sourceEnumerator.Current;
        // The indexer on configNode.clockSources is given the index just read from the descriptor
        // enumerator, so it must name a clock source present in this configuration.
        clockSource = MapClockSource(controlledEntity, entity, configNode.clockSources[sourceIndex]);
        nextState = clockSource != null ? 220 : 221;
    }

    /// <summary>
    /// A non-empty clockSources list goes to 227, and an empty one goes to 228.
    /// </summary>
    private static void OpenBaseKeysetKeyStore(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        nextState = clockSources.Count > 0 ? 227 : 228;
    }

    /// <summary>
    /// Ends the configuration naming routine with false as its result.
    /// </summary>
    private static bool CMSFILEHASHALGORITHMSetPrincipalPolicy(ref int nextState, ref int exitKind, ref int resumeState, ref IConfiguration configuration, ref ConfigurationNode configNode, ref string name, ref LocalizedStringReference reference, ref string str, ref AvdeccFixedString value, ref DefaultInterpolatedStringHandler message, ref object logger, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string text)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Ends the clock domain routine with exitKind 0 and no returned value.
    /// </summary>
    private static void getAssemblyIdentityTimeZoneUtc(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomainEnumerator, ref AvdeccEntity.k closure, ref KeyValuePair<ushort, ClockDomainNode> clockDomainEntry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource otherClockSource, ref object logger, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> sources, ref MediaClockChainDeque deque, ConfigurationNode configNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        exitKind = 0;
    }

    /// <summary>
    /// Ends the routine by returning the stream collection in field kh.
    /// </summary>
    private static ICollection<IAvdeccStream> SetIterationContextMessageSmuggler(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
    {
        ICollection<IAvdeccStream> streams = entity.kh;
        exitKind = 0;
        return streams;
    }

    /// <summary>
    /// Reads the previous chain node's entity ID as a 64-bit value and compares it with the null
    /// unique identifier. A match goes to 71, and any other entity ID rejoins 85.
    /// </summary>
    private static bool TimeOfDayCurrentTimeZone(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d closure, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong index, ref MediaClockChainNode previousNode, ref ulong entityId, ref MediaClockChainNode mediaClockChainNode, ref ushort? streamInputIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? streamProbingStatus, ref bool? streamStarted, ref bool? streamConnected, ref DefaultInterpolatedStringHandler message, ref object logger, ushort configurationIndex, AvdeccEntity entity, MediaClockChainDeque deque, ControlledEntity controlledEntity)
    {
        entityId = previousNode.entityID.getValue();
        nextState = entityId == UniqueIdentifier.getNullUniqueIdentifier().getValue() ? 71 : 85;
        return false;
    }

    /// <summary>
    /// Stores the cluster list in field kc through a writable reference obtained with Unsafe.AsRef.
    /// The field then refers to the same List object the caller passed, not a copy.
    /// </summary>
    private static void CreateEncoderFallback(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, List<ControllerServiceModel.Datastore.Model.AudioClusterStatic> clusters)
    {
        Unsafe.AsRef(in entity.kc) = clusters;
        exitKind = 0;
    }
}
