/*
 * Holds static step functions of AvdeccEntity that together drive one shared integer state
 * machine. Each step takes state, result and resumeState by reference and does one small action on
 * the AVDECC controlled-entity model. It then writes a next-state code or a result code and leaves
 * every other field alone. The steps walk the configuration, audio unit, AVB interface, stream and
 * clock domain maps through their enumerators, copy each entry into the entity's datastore
 * collections, read and write the entity's short-named backing fields, and test Milan, system-id,
 * name-reference and stream-status conditions. The ref parameters carry values between steps, so
 * an enumerator that one step stores is advanced and disposed by later steps.
 */
#pragma warning disable IDE0130

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ControllerServiceModel.Datastore.Model;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using ControllerServiceModel;

namespace DrasaZa;

public partial class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
{
    /// <summary>
    /// Sets state to 128 on every call, because (false ? 0 : 1) always yields 1 and 1 * 2 + 126 =
    /// 128. CheckSystemUniqueId and CheckSystemName reach the same code on one of their branches.
    /// It returns a default IDeviceSystemId and changes neither systemName nor milanState.
    /// </summary>
    private static IDeviceSystemId EnterSystemIdCheck(ref int state, ref int result, ref int resumeState, ref string systemName, MilanDynamicState milanState)
    {
        state = ((false ? 0 : 1) * 2 + 126);
        IDeviceSystemId deviceSystemId = default;
        return deviceSystemId;
    }

    /// <summary>
    /// Resolves the reference through controlledEntity.getLocalizedString, converts the library
    /// string with toString and clears result to 0 so the caller can take the returned name. The
    /// cluster node takes no part in the lookup; only the reference decides the text.
    /// </summary>
    private static string GetLocalizedName(ref int state, ref int result, ref int resumeState, ref LocalizedStringReference reference, la.avdecc.controller.model.AudioClusterNode clusterNode, ControlledEntity controlledEntity)
    {
        string name = controlledEntity.getLocalizedString(reference).toString();
        result = 0;
        return name;
    }

    /// <summary>
    /// Always yields MilanConformance.None with result 0, whatever milanInfo and the three flags
    /// hold. FullMilanConformance is the counterpart that yields Compliant.
    /// </summary>
    private static MilanConformance NoMilanConformance(ref int state, ref int result, ref int resumeState, ref MilanInfo milanInfo, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ControlledEntity controlledEntity)
    {
        MilanConformance conformance = MilanConformance.None;
        result = 0;
        return conformance;
    }

    /// <summary>
    /// Branches on whether the audio unit enumerator is present before the audio unit loop uses it.
    /// </summary>
    private static void CheckAudioUnitEnumerator(ref int state, ref int result, ref int resumeState, Exception? exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnits, ref KeyValuePair<ushort, AudioUnitNode> entry, ref ushort entryIndex, ref AudioUnitNode entryNode, ref ushort audioUnitIndex, ref AudioUnitNode audioUnitNode, ConfigurationNode configurationNode, AvdeccEntity entity)
    {
        // The enumerator is cast to object before the null test, so missing is 0 for a present
        // reference and 1 otherwise.
        int missing;
        // Worked values: a present enumerator gives 0 * 1 + 156 = 156, and a null one gives 1 * 1
        // + 156 = 157.
        if ((object)audioUnits is not null) { missing = 0; } else { missing = 1; }; state = ((missing * 1 + 156));
    }

    /// <summary>
    /// Moves unconditionally to state 162, with no test of the enumerator or the current entry.
    /// </summary>
    private static void EnterConfigurationLoop(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    { state = (((162))); }

    /// <summary>
    /// Accepts every stream port. It returns true with result 0 and does not look at portFlags,
    /// unlike HasSyncSampleRateConversion, which tests a flag.
    /// </summary>
    private static bool AcceptStreamPort(ref int state, ref int result, ref int resumeState, ref PortFlags portFlags, StreamPortNode streamPortNode)
    {
        bool accepted = true; result = 0;
        return accepted;
    }

    /// <summary>
    /// Reads the entity's kz field and clears result so the caller can use the returned value.
    /// </summary>
    private static bool LoadKz(ref int state, ref int result, ref int resumeState, AvdeccEntity entity)
    { bool value = entity.kz; result = 0; return value; }

    /// <summary>
    /// Picks the next state by whether the Milan dynamic state carries a real system unique ID.
    /// </summary>
    private static IDeviceSystemId CheckSystemUniqueId(ref int state, ref int result, ref int resumeState, ref string systemName, MilanDynamicState milanState)
    {
        // Compares raw values, not identifier objects. An ID equal to the uninitialized identifier
        // gives 1 * 1 + 127 = 128, the same code EnterSystemIdCheck sets, and any other ID gives
        // 127.
        state = ((UniqueIdentifier.getUninitializedUniqueIdentifier().getValue() == milanState.systemUniqueID.getValue() ? 1 : 0) * 1 + 127);
        IDeviceSystemId deviceSystemId = default;
        return deviceSystemId;
    }

    /// <summary>
    /// Picks the next state by whether the device's Milan compatibility version, as text, matches
    /// the version string the entity supports.
    /// </summary>
    private static bool CheckMilanVersion(ref int state, ref int result, ref int resumeState, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        // String != compares by value, so differing text gives 0 * 1 + 252 = 252 and identical
        // text gives 253. The returned bool is always the default false; only state carries the
        // outcome.
        state = ((entity.SupportedMilanVersion != controlledEntity.getMilanCompatibilityVersion().to_string() ? 0 : 1) * 1 + 252);
        bool matches = default;
        return matches;
    }

    /// <summary>
    /// Picks the next state by whether the Milan dynamic state has a system name.
    /// </summary>
    private static IDeviceSystemId CheckSystemName(ref int state, ref int result, ref int resumeState, ref string systemName, MilanDynamicState milanState)
    {
        // A null systemName gives 1 * 5 + 123 = 128, and a present one, even an empty string,
        // gives 123.
        state = ((milanState.systemName is null ? 1 : 0) * 5 + 123);

        IDeviceSystemId deviceSystemId = default;
        return deviceSystemId;
    }

    /// <summary>
    /// Clears result to 0 and leaves the configuration enumerator and state untouched.
    /// </summary>
    private static void ClearConfigurationResult(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    { result = 0; }

    /// <summary>
    /// Saves the unsolicited-register state into the entity's kt field and clears result.
    /// </summary>
    private static void StoreKt(ref int state, ref int result, ref int resumeState, AvdeccEntity entity, UnsolicitedRegisterState registerState)
    {
        entity.kt = registerState; result = 0;
    }

    /// <summary>
    /// Branches on the configuration's localized name reference before any lookup through it. No
    /// name is read or built here; only state changes.
    /// </summary>
    private static bool CheckConfigurationNameReference(ref int state, ref int result, ref int resumeState, ref ControllerServiceModel.Datastore.Model.IConfiguration configuration, ref ConfigurationNode configurationNode, ref string name, ref LocalizedStringReference nameReference, ref string localizedName, ref AvdeccFixedString fixedName, ref DefaultInterpolatedStringHandler message, ref object boxed, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string defaultName)
    {
        int invalid;
        // A valid reference gives 0 * 2 + 175 = 175 and an invalid one gives 1 * 2 + 175 = 177.
        if (nameReference.isValid()) { invalid = 0; } else { invalid = 1; }; state = ((invalid * 2 + 175));
        bool valid = default;
        return valid;
    }

    /// <summary>
    /// Always yields MilanConformance.Compliant with result 0, ignoring milanInfo and the flags.
    /// </summary>
    private static MilanConformance FullMilanConformance(ref int state, ref int result, ref int resumeState, ref MilanInfo milanInfo, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ControlledEntity controlledEntity)
    {
        MilanConformance conformance = MilanConformance.Compliant;
        result = 0; return conformance;
    }

    /// <summary>
    /// Copies the stream's probing status into currentProbingStatus so later steps can read it,
    /// then branches on whether a status is reported.
    /// </summary>
    private static bool CheckProbingStatus(ref int state, ref int result, ref int resumeState, ref AvdeccEntity.d context, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong mediaClockReference, ref MediaClockChainNode lastNode, ref ulong entityId, ref MediaClockChainNode chainNode, ref ushort? clockDomainIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? currentProbingStatus, ref bool? isConnected, ref bool? isStreaming, ref DefaultInterpolatedStringHandler message, ref object boxed, ushort streamIndex, AvdeccEntity entity,
        MediaClockChainDeque mediaClockChain, ControlledEntity controlledEntity)
    {
        // streamDynamicInfo is read directly, so it must be non-null here. CheckStreamDynamicInfo
        // is the step that branches on null.
        ProbingStatus? status = streamDynamicInfo.probingStatus;
        currentProbingStatus = status;
        // A status present gives 0 * 6 + 79 = 79 and no status gives 1 * 6 + 79 = 85.
        state = ((currentProbingStatus.HasValue ? 0 : 1) * 6 + 79);
        bool valid = default;
        return valid;
    }

    /// <summary>
    /// Same presence test as the audio unit variant, applied to the stream input enumerator:
    /// present gives 193 and null gives 194.
    /// </summary>
    private static void CheckStreamInputEnumerator(ref int state, ref int result, ref int resumeState, Exception? exception, ref StreamInputNodeMap.StreamInputNodeMapEnumerator streamInputs, ref KeyValuePair<ushort, StreamInputNode> entry, ref ushort streamIndex, ref StreamInputNode streamNode, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    { int missing; if ((object)streamInputs is not null) { missing = 0; } else { missing = 1; }; state = ((missing * 1 + 193)); }

    /// <summary>
    /// Releases the configuration enumerator and reports result 1. After this, the enumerator in
    /// configurations must not be advanced or read again.
    /// </summary>
    private static void DisposeConfigurationEnumerator(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    { configurations.Dispose(); result = 1; }

    /// <summary>
    /// Reports result 1 like DisposeConfigurationEnumerator but leaves the enumerator undisposed
    /// and state unchanged.
    /// </summary>
    private static void SetConfigurationResult(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity) { result = 1; }

    /// <summary>
    /// Starts collecting clock sources for one clock domain. The shared clockSources list is
    /// replaced with a new empty list, so entries from a previous domain do not carry over.
    /// </summary>
    private static void BeginClockSourceEnumeration(ref int state, ref int result, ref int resumeState, Exception? exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomains, ref AvdeccEntity.k clockDomainContext, ref KeyValuePair<ushort, ClockDomainNode> entry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator clockSourceIndexes, ref ushort clockSourceIndex, ref IClockSource clockSource, ref IClockSource existingClockSource, ref object boxed, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> clockSourceSpan, ref MediaClockChainDeque mediaClockChain, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        clockSources = new();
        // The index enumerator comes from the node held in clockDomainContext, not from the
        // clockDomainNode parameter. That context must be filled before this step runs.
        DescriptorVector.DescriptorVectorEnumerator indexes = clockDomainContext.clockDomainNode.staticModel.clockSources.GetEnumerator();
        clockSourceIndexes = indexes;
        state = (((218)));
    }

    /// <summary>
    /// Hands back the entity assembled in avdeccEntity and clears result to 0. This is the only
    /// step of this signature group here that returns a non-default entity.
    /// </summary>
    private static AvdeccEntity ReturnEntity(ref int state, ref int result, ref int resumeState, Exception? exception, ref AvdeccEntity.g context, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortContext, ref StreamPortNode inputPortNode, ref ushort streamPortIndex, ref AvdeccEntity.j outputPortContext, ref StreamPortNode outputPortNode, ref string entityName, ref string groupName, ref string firmwareVersion, ref object boxed, ref string serialNumber, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId deviceSystemId, ref AvdeccEntity avdeccEntity, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces, ref KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation> interfaceEntry, ref la.avdecc.entity.Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
    {
        AvdeccEntity entity = avdeccEntity;
        result = 0; return entity;
    }

    /// <summary>
    /// Reads the kr flag and clears result.
    /// </summary>
    private static bool LoadKr(ref int state, ref int result, ref int resumeState, AvdeccEntity entity) { bool value = entity.kr; result = 0; return value; }

    /// <summary>
    /// Reads the stored clock domain state from kw and clears result. StoreKw is the matching
    /// writer.
    /// </summary>
    private static ControllerServiceModel.Datastore.Model.ClockDomainState LoadKw(ref int state, ref int result, ref int resumeState, AvdeccEntity entity) { ControllerServiceModel.Datastore.Model.ClockDomainState clockDomainState = entity.kw; result = 0; return clockDomainState; }

    /// <summary>
    /// Reads the kq flag and clears result.
    /// </summary>
    private static bool LoadKq(ref int state, ref int result, ref int resumeState, AvdeccEntity entity) { bool value = entity.kq; result = 0; return value; }

    /// <summary>
    /// Advances the audio unit enumerator. Another entry gives 1 * -2 + 154 = 152, and the end of
    /// the map gives 154.
    /// </summary>
    private static void MoveToNextAudioUnit(ref int state, ref int result, ref int resumeState, Exception? exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnits, ref KeyValuePair<ushort, AudioUnitNode> entry, ref ushort entryIndex, ref AudioUnitNode entryNode, ref ushort audioUnitIndex, ref AudioUnitNode audioUnitNode, ConfigurationNode configurationNode, AvdeccEntity entity)
    { state = (((audioUnits.MoveNext() ? 1 : 0) * -2 + 154)); }

    /// <summary>
    /// Moves unconditionally to state 208 to enter the AVB interface loop.
    /// </summary>
    private static void EnterAvbInterfaceLoop(ref int state, ref int result, ref int resumeState, Exception? exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator avbInterfaces, ref KeyValuePair<ushort, AvbInterfaceNode> entry, ref ushort entryIndex, ref AvbInterfaceNode entryNode, ref ushort avbInterfaceIndex, ref AvbInterfaceNode avbInterfaceNode, ConfigurationNode configurationNode, AvdeccEntity entity) { state = (((208))); }

    /// <summary>
    /// Takes the configurations map and the current configuration index before creating the
    /// enumerator. AddCurrentConfiguration compares each entry's index against
    /// currentConfigurationIndex to mark the active one. State 160 follows.
    /// </summary>
    private static void BeginConfigurationEnumeration(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    { ConfigurationNodeMap configurationNodes = controlledEntity.getEntityNode().configurations; ushort currentIndex = controlledEntity.getCurrentConfigurationIndex(); currentConfigurationIndex = currentIndex; ConfigurationNodeMap.ConfigurationNodeMapEnumerator enumerator = configurationNodes.GetEnumerator(); configurations = enumerator; state = (((160))); }

    /// <summary>
    /// Branches on whether the stream has dynamic info: null gives 0 * 1 + 81 = 81 and present
    /// gives 82. This guards CheckProbingStatus, which dereferences the same value. The bool
    /// returned is always the default.
    /// </summary>
    private static bool CheckStreamDynamicInfo(ref int state, ref int result, ref int resumeState, ref AvdeccEntity.d context, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong mediaClockReference, ref MediaClockChainNode lastNode, ref ulong entityId, ref MediaClockChainNode chainNode, ref ushort? clockDomainIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? currentProbingStatus, ref bool? isConnected, ref bool? isStreaming, ref DefaultInterpolatedStringHandler message, ref object boxed, ushort streamIndex, AvdeccEntity entity, MediaClockChainDeque mediaClockChain, ControlledEntity controlledEntity)
    { int present; if (streamDynamicInfo is null) { present = 0; } else { present = 1; }; state = ((present * 1 + 81)); { return default; } }

    /// <summary>
    /// Runs two updates in a fixed order, first output streams from the configuration node, then
    /// the configuration list, both against the controlled entity held in the context.
    /// </summary>
    private static AvdeccEntity UpdateOutputStreamsAndConfigurations(ref int state, ref int result, ref int resumeState, Exception? exception, ref AvdeccEntity.g context, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortContext, ref StreamPortNode inputPortNode, ref ushort streamPortIndex, ref AvdeccEntity.j outputPortContext, ref StreamPortNode outputPortNode, ref string entityName, ref string groupName, ref string firmwareVersion, ref object boxed, ref string serialNumber, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId deviceSystemId, ref AvdeccEntity avdeccEntity, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces, ref KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation> interfaceEntry, ref la.avdecc.entity.Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
    {
        UpdateOutputStreams(configurationNode, avdeccEntity, context.entity, featureFlags);
        UpdateConfigurations(context.entity, avdeccEntity);
        // Milan is read after both updates. MilanConformance.None gives 1 * 11 + 107 = 118 and any
        // other value gives 107. The returned entity is the default; the built one stays in
        // avdeccEntity.
        state = ((avdeccEntity.Milan == MilanConformance.None ? 1 : 0) * 11 + 107);
        AvdeccEntity none = default;
        return none;
    }

    /// <summary>
    /// Tests the SyncSampleRateConv port flag and clears result. The stream port node is not
    /// consulted; only the passed flags decide.
    /// </summary>
    private static bool HasSyncSampleRateConversion(ref int state, ref int result, ref int resumeState, ref PortFlags portFlags, StreamPortNode streamPortNode)
    {
        bool supported = portFlags.test(PortFlag.SyncSampleRateConv);
        result = 0;
        return supported;
    }

    /// <summary>
    /// Copies the enumerator's current audio unit into the entity's AudioUnits collection, then
    /// advances in the same step.
    /// </summary>
    private static void AddCurrentAudioUnit(ref int state, ref int result, ref int resumeState, Exception? exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnits, ref KeyValuePair<ushort, AudioUnitNode> entry, ref ushort entryIndex, ref AudioUnitNode entryNode, ref ushort audioUnitIndex, ref AudioUnitNode audioUnitNode, ConfigurationNode configurationNode, AvdeccEntity entity)
    {
        // Deconstructs the key/value pair, so audioUnitIndex is the map key and audioUnitNode is
        // the node, both kept in the shared ref slots.
        KeyValuePair<ushort, AudioUnitNode> current = audioUnits.Current; entry = current; entry.Deconstruct(out entryIndex, out entryNode); ushort index = entryIndex; audioUnitIndex = index; AudioUnitNode node = entryNode;
        // The new AudioUnit records the current sampling rate, every supported rate mapped through
        // ToSamplingRateValue, and whether all output and all input stream ports pass their
        // support tests. All returns true for an empty sequence, so a unit with no output ports
        // reports its outputs as supported.
        audioUnitNode = node; entity.AudioUnits[audioUnitIndex] = new ControllerServiceModel.Datastore.Model.AudioUnit(audioUnitIndex, audioUnitNode.dynamicModel.currentSamplingRate.getValue(), audioUnitNode.staticModel.samplingRates.Select(ToSamplingRateValue).ToList(), audioUnitNode.streamPortOutputs.All(IsStreamPortOutputSupported), audioUnitNode.streamPortInputs.All(IsStreamPortInputSupported));
        // Same branch as MoveToNextAudioUnit: 152 while entries remain and 154 at the end.
        state = (((audioUnits.MoveNext() ? 1 : 0) * -2 + 154));
    }

    /// <summary>
    /// Releases the stream output enumerator and reports result 4.
    /// </summary>
    private static void DisposeStreamOutputEnumerator(ref int state, ref int result, ref int resumeState, Exception? exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputs, ref KeyValuePair<ushort, StreamOutputNode> entry, ref ushort streamIndex, ref StreamOutputNode streamNode, ref bool? primaryState, ref bool? secondaryState, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlags)
    { streamOutputs.Dispose(); result = (4); }

    /// <summary>
    /// Stores the current configuration under its index, flagged as current when the index equals
    /// the one captured at enumeration start. It then pushes the name through
    /// UpdateConfigurationName and advances. Example: with current index 1 and entries 0 and 1,
    /// entry 0 is stored with false and entry 1 with true.
    /// </summary>
    private static void AddCurrentConfiguration(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    { KeyValuePair<ushort, ConfigurationNode> current = configurations.Current; entry = current; entry.Deconstruct(out entryIndex, out configurationNode); ushort index = entryIndex; configurationIndex = index; var name = configurationNode.dynamicModel.objectName.toString(); configurationName = name; entity.Configurations[configurationIndex] = new ControllerServiceModel.Datastore.Model.Configuration(configurationName, configurationIndex == currentConfigurationIndex); entity.UpdateConfigurationName(controlledEntity, configurationIndex, configurationName);
        // Another configuration gives 1 * -2 + 163 = 161 and the end of the map gives 163,
        // matching MoveToNextConfiguration.
        state = (configurations.MoveNext() ? 1 : 0) * -2 + 163;
    }

    /// <summary>
    /// Saves the device system id into the entity's kv field and clears result.
    /// </summary>
    private static void StoreKv(ref int state, ref int result, ref int resumeState, AvdeccEntity entity, IDeviceSystemId deviceSystemId) { entity.kv = deviceSystemId; result = (((0))); }

    /// <summary>
    /// Reports result 2 and stores 213 in resumeState while leaving state unchanged. The AVB
    /// interface enumerator is not disposed here.
    /// </summary>
    private static void SetAvbInterfaceResult(ref int state, ref int result, ref int resumeState, Exception? exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator avbInterfaces, ref KeyValuePair<ushort, AvbInterfaceNode> entry, ref ushort entryIndex, ref AvbInterfaceNode entryNode, ref ushort avbInterfaceIndex, ref AvbInterfaceNode avbInterfaceNode, ConfigurationNode configurationNode, AvdeccEntity entity) { result = 2; resumeState = (((213))); }

    /// <summary>
    /// Updates the audio units from the configuration node before enumerating interface
    /// information. The interfaces come from the entity object of the context's controlled entity,
    /// not from the configuration node.
    /// </summary>
    private static AvdeccEntity UpdateAudioUnitsAndInterfaces(ref int state, ref int result, ref int resumeState, Exception? exception, ref AvdeccEntity.g context, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortContext, ref StreamPortNode inputPortNode, ref ushort streamPortIndex, ref AvdeccEntity.j outputPortContext, ref StreamPortNode outputPortNode, ref string entityName, ref string groupName, ref string firmwareVersion, ref object boxed, ref string serialNumber, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId deviceSystemId, ref AvdeccEntity avdeccEntity, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces, ref KeyValuePair<ushort, la.avdecc.entity.Entity.InterfaceInformation> interfaceEntry, ref la.avdecc.entity.Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
    {
        UpdateAudioUnits(configurationNode, avdeccEntity);
        InterfaceInformationMap.InterfaceInformationMapEnumerator enumerator = context.entity.getEntity().getInterfacesInformation().GetEnumerator();
        interfaces = enumerator;
        // Continues at state 111. The returned entity is the default, so the built one is still
        // read from avdeccEntity.
        state = (((111)));
        AvdeccEntity none = default;
        return none;
    }

    /// <summary>
    /// Records the clock domain's media clock reference and the last node of the media clock chain,
    /// then branches on that node's status.
    /// </summary>
    private static bool CheckLastMediaClockChainNode(ref int state, ref int result, ref int resumeState, ref AvdeccEntity.d context, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref ulong mediaClockReference, ref MediaClockChainNode lastNode, ref ulong entityId, ref MediaClockChainNode chainNode, ref ushort? clockDomainIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? currentProbingStatus, ref bool? isConnected, ref bool? isStreaming, ref DefaultInterpolatedStringHandler message, ref object boxed, ushort streamIndex, AvdeccEntity entity, MediaClockChainDeque mediaClockChain, ControlledEntity controlledEntity)
    {
        ulong reference = clockDomain.MediaClockReference;
        mediaClockReference = reference;
        // back() reads the final node of the chain, so the deque is expected to hold at least one
        // node when this step runs.
        MediaClockChainNode back = mediaClockChain.back();
        lastNode = back;
        // IsValidMediaClockChainNodeStatus decides the branch: a valid status gives 1 * 1 + 69 =
        // 70 and any other gives 69.
        state = (((entity.IsValidMediaClockChainNodeStatus(lastNode.status) ? 1 : 0) * 1 + 69));
        bool valid = default;
        return valid;
    }

    /// <summary>
    /// Moves unconditionally to state 199 to enter the stream output loop.
    /// </summary>
    private static void EnterStreamOutputLoop(ref int state, ref int result, ref int resumeState, Exception? exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputs, ref KeyValuePair<ushort, StreamOutputNode> entry, ref ushort streamIndex, ref StreamOutputNode streamNode, ref bool? primaryState, ref bool? secondaryState, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlags) { state = 199; }

    /// <summary>
    /// Writes the clock domain state into kw and clears result. LoadKw reads it back.
    /// </summary>
    private static void StoreKw(ref int state, ref int result, ref int resumeState, AvdeccEntity entity, ControllerServiceModel.Datastore.Model.ClockDomainState clockDomainState) { entity.kw = clockDomainState; result = (((0))); }

    /// <summary>
    /// Reads the kd flag and clears result.
    /// </summary>
    private static bool LoadKd(ref int state, ref int result, ref int resumeState, AvdeccEntity entity) { bool value = entity.kd; result = 0; return value; }

    /// <summary>
    /// Reports result 4 and stores 195 in resumeState. The stream input enumerator is left as it
    /// is.
    /// </summary>
    private static void SetStreamInputResult(ref int state, ref int result, ref int resumeState, Exception? exception, ref StreamInputNodeMap.StreamInputNodeMapEnumerator streamInputs, ref KeyValuePair<ushort, StreamInputNode> entry, ref ushort streamIndex, ref StreamInputNode streamNode, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity)
    {
        result = (((4)));
        resumeState = (195);
    }

    /// <summary>
    /// Moves unconditionally to state 221 to enter the clock domain loop.
    /// </summary>
    private static void EnterClockDomainLoop(ref int state, ref int result, ref int resumeState, Exception? exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomains, ref AvdeccEntity.k clockDomainContext, ref KeyValuePair<ushort, ClockDomainNode> entry, ref ushort clockDomainIndex, ref ClockDomainNode clockDomainNode, ref ControllerServiceModel.Datastore.Model.ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator clockSourceIndexes, ref ushort clockSourceIndex, ref IClockSource clockSource, ref IClockSource existingClockSource, ref object boxed, ref InternalClockSource internalClockSource, ref int count, ref Span<IClockSource> clockSourceSpan, ref MediaClockChainDeque mediaClockChain, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity) { state = (((221))); }

    /// <summary>
    /// Advances the configuration enumerator without reading the entry. AddCurrentConfiguration
    /// performs the read.
    /// </summary>
    private static void MoveToNextConfiguration(ref int state, ref int result, ref int resumeState, Exception? exception, ref ushort currentConfigurationIndex, ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations, ref KeyValuePair<ushort, ConfigurationNode> entry, ref ushort entryIndex, ref ConfigurationNode configurationNode, ref ushort configurationIndex, ref string configurationName, ControlledEntity controlledEntity, AvdeccEntity entity)
    {
        // true gives 161 and false gives 163, the same pair AddCurrentConfiguration produces after
        // storing an entry.
        int nextState = (configurations.MoveNext() ? 1 : 0) * -2 + 163;
        state = nextState;
    }

    /// <summary>
    /// Advances the stream output enumerator. Another entry gives 1 * -2 + 200 = 198 and the end of
    /// the map gives 200.
    /// </summary>
    private static void MoveToNextStreamOutput(ref int state, ref int result, ref int resumeState, Exception? exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputs, ref KeyValuePair<ushort, StreamOutputNode> entry, ref ushort streamIndex, ref StreamOutputNode streamNode, ref bool? primaryState, ref bool? secondaryState, ConfigurationNode configurationNode, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlags)
    { state = (((((streamOutputs.MoveNext() ? 1 : 0) * -2 + 200)))); }
}
