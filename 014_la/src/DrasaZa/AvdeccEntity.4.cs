/*
 * Holds single steps of larger routines on AvdeccEntity that fill the entity from a
 * ControlledEntity. The steps walk stream inputs and outputs, AVB interfaces and clock domains
 * with their sources, and read media clock chain, SRP and Milan details. Each step is static and
 * receives the routine's working variables by reference. It hands control on by writing nextState,
 * or stops by setting exitKind and sometimes resumeState, so a caller must run steps in the order
 * those values pick and keep one set of variables for the whole run. Several small steps just read
 * or write a single field of the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;

namespace DrasaZa
{
    public partial class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
    {
        /// <summary>
        /// Moves the stream-input walk to state 190 unconditionally. It reads and changes none of
        /// its other arguments, so the enumerator, current pair and node keep whatever earlier
        /// steps left in them.
        /// </summary>
        private static void getidSizeReclaimationLimit(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamInputNodeMap.StreamInputNodeMapEnumerator inputEnumerator, ref KeyValuePair<ushort, StreamInputNode> inputPair, ref ushort streamIndex, ref StreamInputNode streamInput, ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity)
        {
            nextState = 190;
        }

        /// <summary>
        /// Builds the clock source from the node's descriptor index, the sourceName already
        /// resolved by the step that reads the localized description, and the location index from
        /// sourceScope.staticModel. Unlike the branching steps it writes exitKind instead of
        /// nextState, so the returned object is what this step delivers. sourceName must be set
        /// before this runs, or the source gets whatever value the variable held.
        /// </summary>
        private static IClockSource SourceNameAreAccessRulesCanonical(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.l sourceScope, ref string sourceName, ref ClockSourceType sourceType, ClockSourceNode sourceNode, ControlledEntity controlledEntity, AvdeccEntity entity)
        {
            var source = new StreamAudioSource(sourceNode.descriptorIndex, sourceName, sourceScope.staticModel.clockSourceLocationIndex);
            exitKind = 0;
            return source;
        }

        /// <summary>
        /// Starts the lookup of one clock domain. A fresh domainScope is created and given the
        /// index before the search, because FirstOrDefault takes its predicate from that same scope
        /// object. If no domain in entity.ClockDomains matches, or the list is empty, clockDomain
        /// is null and the walk goes to 67; otherwise it goes to 68. The false return value is not
        /// used to pick the path; nextState carries the branch.
        /// </summary>
        private static bool SpaceSeparatorPercentSymbol(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d domainScope, ref ClockDomain clockDomain, ref ulong entityId, ref MediaClockChainNode chainNode, ref ulong nextEntityId, ref MediaClockChainNode nextChainNode, ref ushort? streamIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? previousProbingStatus, ref bool? srpFailure, ref bool? hasSrpFailure, ref DefaultInterpolatedStringHandler message, ref object boxedValue, ushort domainIndex, AvdeccEntity entity, MediaClockChainDeque chain, ControlledEntity controlledEntity)
        {
            domainScope = new AvdeccEntity.d();
            domainScope.index = domainIndex;
            clockDomain = Enumerable.FirstOrDefault<ClockDomain>(entity.ClockDomains, domainScope.lp);
            nextState = clockDomain == null ? 67 : 68;
            return false;
        }

        /// <summary>
        /// Returns the value of entity.kp unchanged and sets exitKind to 0; no state branch is
        /// taken.
        /// </summary>
        private static ulong COORDTags(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
        {
            var value = entity.kp;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Stores the given string into entity.jy as is, with no check for null or empty, and sets
        /// exitKind to 0.
        /// </summary>
        private static void getKeySpecsetValue(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, string value)
        {
            entity.jy = value;
            exitKind = 0;
        }

        /// <summary>
        /// Releases the AVB interface enumerator and stops the walk with exitKind 5. After this, no
        /// later step may call MoveNext or Current on interfaceEnumerator.
        /// </summary>
        private static void CreateReferenceAPPXFLAGSAPPXDESIGNMODE(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator interfaceEnumerator, ref KeyValuePair<ushort, AvbInterfaceNode> interfacePair, ref ushort interfaceIndex, ref AvbInterfaceNode interfaceNode, ref ushort selectedIndex, ref AvbInterfaceNode selectedNode, ConfigurationNode configuration, AvdeccEntity entity)
        {
            ((IDisposable)interfaceEnumerator).Dispose();
            exitKind = 5;
        }

        /// <summary>
        /// Picks the next state from firstFlag alone: true goes to 93 and false to 96. No other
        /// variable is touched, and the returned entity is null at this point.
        /// </summary>
        private static AvdeccEntity? NoCodeDownloadPublisher(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            nextState = firstFlag ? 93 : 96;
            return default;
        }

        /// <summary>
        /// Handles one output stream, then advances. It reads the current map entry and builds an
        /// AvdeccStream from its index, the AVB interface index, the stream's formats and redundant
        /// streams, and a name. It sets SignalingSupported and appends the stream to
        /// entity.OutputStreams. When MoveNext finds another entry the walk goes to 198, otherwise
        /// to 200.
        /// </summary>
        private static void RightCtrlPressedDivide(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator outputEnumerator, ref KeyValuePair<ushort, StreamOutputNode> outputPair, ref ushort streamIndex, ref StreamOutputNode streamOutput, ref bool? unsetFlag, ref bool? isSupported, ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity, IFeatureFlagsService featureFlags)
        {
            // Current is read before the MoveNext at the end of this step, so the enumerator must
            // already sit on a valid entry when the step starts.
            outputPair = outputEnumerator.Current;
            streamIndex = outputPair.Key;
            streamOutput = outputPair.Value;
            var outputStreams = entity.OutputStreams;
            // Both lists are fresh copies made by ToList. Formats are mapped through the selector
            // in AvdeccEntity.b.lc.ll, and redundant streams are copied as they are. A null
            // default name becomes an empty string, so the stream name is never null.
            var stream = new AvdeccStream(streamIndex, streamOutput.staticModel.avbInterfaceIndex, Enumerable.ToList(Enumerable.Select<StreamFormat, ulong>(streamOutput.staticModel.formats, AvdeccEntity.b.lc.ll)), Enumerable.ToList<ushort>(streamOutput.staticModel.redundantStreams), GetDefaultNameOfStream(controlledEntity, streamOutput) ?? string.Empty);
            // With no feature-flag service, isSupported is left null. The later "== true" test
            // treats null like false, so signaling stays off.
            if (featureFlags == null) { unsetFlag = default; isSupported = unsetFlag; } else { isSupported = featureFlags.CheckIsFeatureSupported(FeatureFlag.SIGNALED); }
            bool signalingSupported;
            // Signaling needs two conditions. The service must report SIGNALED, and the entity's
            // Milan info must carry the SIGNALING flag. For example, if the service reports
            // SIGNALED but getMilanInfo returns null, isSupported becomes null and the stream gets
            // false.
            if (isSupported == true)
            {
                // Milan info is fetched only after the feature flag passes, so entities whose
                // feature check fails never have it queried here.
                var milanInfo = controlledEntity.getMilanInfo();
                if (milanInfo == null) { unsetFlag = default; isSupported = unsetFlag; } else { isSupported = milanInfo.featuresFlags.test(MilanInfoFeaturesFlag.SIGNALING); }
                signalingSupported = isSupported == true;
            }
            else
            {
                signalingSupported = false;
            }
            stream.SignalingSupported = signalingSupported;
            outputStreams.Add(stream);
            // Advancing last means the stream just added is always recorded, even when this entry
            // is the final one.
            nextState = outputEnumerator.MoveNext() ? 198 : 200;
        }

        /// <summary>
        /// Ends the routine with exitKind 3 and returns null; nextState and resumeState are left as
        /// they were.
        /// </summary>
        private static AvdeccEntity? LocalDataStoreElementResourceManagerGetSatelliteAssemblyFailed(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Branches on whether the dynamic state carries a system unique ID: present goes to 126,
        /// absent to 128. systemIdText is not touched, and null is returned for now.
        /// </summary>
        private static IDeviceSystemId? getCurrentValuesetLoaderOptimization(ref int nextState, ref int exitKind, ref int resumeState, ref string systemIdText, MilanDynamicState dynamicState)
        {
            nextState = dynamicState.systemUniqueID != null ? 126 : 128;
            return default;
        }

        /// <summary>
        /// Resets nextEntityId to the value of the null unique identifier, then compares it with
        /// that same value. As traced, the comparison matches the value just stored, which leads to
        /// state 71, and nextChainNode is left untouched.
        /// </summary>
        private static bool AllowParenthesisSETDEFAULTVALUES(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d domainScope, ref ClockDomain clockDomain, ref ulong entityId, ref MediaClockChainNode chainNode, ref ulong nextEntityId, ref MediaClockChainNode nextChainNode, ref ushort? streamIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? previousProbingStatus, ref bool? srpFailure, ref bool? hasSrpFailure, ref DefaultInterpolatedStringHandler message, ref object boxedValue, ushort domainIndex, AvdeccEntity entity, MediaClockChainDeque chain, ControlledEntity controlledEntity)
        {
            var nullEntityId = global::la.avdecc.UniqueIdentifier.getNullUniqueIdentifier().getValue();
            nextEntityId = nullEntityId;
            nextState = nextEntityId == global::la.avdecc.UniqueIdentifier.getNullUniqueIdentifier().getValue() ? 71 : 85;
            return false;
        }

        /// <summary>
        /// Returns entity.kv as it stands and sets exitKind to 0.
        /// </summary>
        private static IDeviceSystemId ConstructorInfoGetEnvironmentVariables(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
        {
            var value = entity.kv;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Stops with exitKind 3 and records 226 in resumeState. Every other variable, including
        /// the domain and source enumerators, keeps its current value.
        /// </summary>
        private static void DynamicBaseStringWriter(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator domainEnumerator, ref AvdeccEntity.k domainScope, ref KeyValuePair<ushort, ClockDomainNode> domainPair, ref ushort domainIndex, ref ClockDomainNode domainNode, ref ClockDomain clockDomain, ref List<IClockSource> clockSources, ref DescriptorVector.DescriptorVectorEnumerator sourceEnumerator, ref ushort sourceIndex, ref IClockSource clockSource, ref IClockSource currentSource, ref object boxedValue, ref InternalClockSource internalSource, ref int sourceCount, ref Span<IClockSource> sourceSpan, ref MediaClockChainDeque chain, ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity)
        {
            exitKind = 3;
            resumeState = 226;
        }

        /// <summary>
        /// Stops with exitKind 5, records 119 in resumeState and returns null.
        /// </summary>
        private static AvdeccEntity? getInheritedObjectTypeMessageEnum(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            exitKind = 5;
            resumeState = 119;
            return default;
        }

        /// <summary>
        /// Returns entity.kt as it stands and sets exitKind to 0.
        /// </summary>
        private static UnsolicitedRegisterState DayOfYearRequestOptional(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
        {
            var value = entity.kt;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Advances the AVB interface walk: another entry leads to 207, and the end of the map
        /// leads to 209.
        /// </summary>
        private static void CompilerGeneratedAttributeContract(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator interfaceEnumerator, ref KeyValuePair<ushort, AvbInterfaceNode> interfacePair, ref ushort interfaceIndex, ref AvbInterfaceNode interfaceNode, ref ushort selectedIndex, ref AvbInterfaceNode selectedNode, ConfigurationNode configuration, AvdeccEntity entity) => nextState = interfaceEnumerator.MoveNext() ? 207 : 209;

        /// <summary>
        /// Takes the stream's localized description from its static model. A valid reference leads
        /// to 185 and an invalid one to 186. The returned name stays null here; later states
        /// produce it.
        /// </summary>
        private static string? NoThrowOnInvalidTimeOperations(ref int nextState, ref int exitKind, ref int resumeState, ref LocalizedStringReference description, StreamNode streamNode, ControlledEntity controlledEntity)
        {
            description = streamNode.staticModel.localizedDescription;
            nextState = description.isValid() ? 185 : 186;
            return default;
        }

        /// <summary>
        /// Returns the list object held in entity.kb itself rather than a copy, so any change the
        /// caller makes is also seen through the entity.
        /// </summary>
        private static List<AudioClusterStatic> InitialLeaseTimeCanTimeout(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity)
        {
            var clusters = entity.kb;
            exitKind = 0;
            return clusters;
        }

        /// <summary>
        /// Branches on secondCheck alone: true goes to 144 and false to 143. firstCheck and
        /// isCertified are ignored at this step.
        /// </summary>
        private static MilanConformance SetAuditCertFile(ref int nextState, ref int exitKind, ref int resumeState, ref MilanInfo milanInfo, ref bool firstCheck, ref bool secondCheck, ref bool isCertified, ControlledEntity controlledEntity)
        {
            nextState = secondCheck ? 144 : 143;
            return default;
        }

        /// <summary>
        /// Compares the resolved name with the default name by string value. They differ leads to
        /// 179 and equal leads to 180; two nulls count as equal.
        /// </summary>
        private static bool ExecutionContextLockRecursionException(ref int nextState, ref int exitKind, ref int resumeState, ref IConfiguration configuration, ref ConfigurationNode configurationNode, ref string defaultName, ref LocalizedStringReference description, ref string name, ref AvdeccFixedString fixedName, ref DefaultInterpolatedStringHandler message, ref object boxedValue, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string fallbackName)
        {
            nextState = name != defaultName ? 179 : 180;
            return false;
        }

        /// <summary>
        /// Opens the enumerator over the configuration's stream inputs and goes to 188. MoveNext is
        /// not called here, so a later state has to advance it before Current is read.
        /// </summary>
        private static void getDigestAlgorithmConstructorOnTypeBuilderInstantiation(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StreamInputNodeMap.StreamInputNodeMapEnumerator inputEnumerator, ref KeyValuePair<ushort, StreamInputNode> inputPair, ref ushort streamIndex, ref StreamInputNode streamInput, ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity)
        {
            inputEnumerator = configuration.streamInputs.GetEnumerator();
            nextState = 188;
        }

        /// <summary>
        /// Jumps to state 101 with no other effect and returns null.
        /// </summary>
        private static AvdeccEntity? MCMWrapperDictionaryRSAOAEPKeyExchangeDeformatter(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            nextState = 101;
            return default;
        }

        /// <summary>
        /// Clears both SRP-failure values to null. Because hasSrpFailure then has no value, the
        /// HasValue test is false and this step always leads to 85.
        /// </summary>
        private static bool IsValidTaggetChannelPriority(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d domainScope, ref ClockDomain clockDomain, ref ulong entityId, ref MediaClockChainNode chainNode, ref ulong nextEntityId, ref MediaClockChainNode nextChainNode, ref ushort? streamIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? previousProbingStatus, ref bool? srpFailure, ref bool? hasSrpFailure, ref DefaultInterpolatedStringHandler message, ref object boxedValue, ushort domainIndex, AvdeccEntity entity, MediaClockChainDeque chain, ControlledEntity controlledEntity)
        {
            srpFailure = default(bool?);
            hasSrpFailure = srpFailure;
            nextState = hasSrpFailure.HasValue ? 83 : 85;
            return false;
        }

        /// <summary>
        /// Stores the given string into entity.jw as is and sets exitKind to 0.
        /// </summary>
        private static void InlineStringCompany(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, string value)
        {
            entity.jw = value;
            exitKind = 0;
        }

        /// <summary>
        /// Resolves the source's localized description to text through the controlled entity and
        /// records the source type. It then picks the next state by type: Internal goes to 246,
        /// External to 247, InputStream to 248, and any other value to 249. The returned source
        /// stays null; the state chosen here builds it.
        /// </summary>
        private static IClockSource? ASSEMBLYFLAGSTOKENMASKGenericComparer(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.l sourceScope, ref string sourceName, ref ClockSourceType sourceType, ClockSourceNode sourceNode, ControlledEntity controlledEntity, AvdeccEntity entity)
        {
            sourceName = controlledEntity.getLocalizedString(sourceScope.staticModel.localizedDescription).toString();
            sourceType = sourceScope.staticModel.clockSourceType;
            nextState = sourceType switch
            {
                ClockSourceType.Internal => 246,
                ClockSourceType.External => 247,
                ClockSourceType.InputStream => 248,
                _ => 249,
            };
            return default;
        }

        /// <summary>
        /// Copies the stream's SRP registration-failure value. If it holds a value, true or false,
        /// the walk goes to 83; if it is null, it goes to 85, the same target the clearing step
        /// reaches.
        /// </summary>
        private static bool InitializeArrayCompatibilitySwitch(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.d domainScope, ref ClockDomain clockDomain, ref ulong entityId, ref MediaClockChainNode chainNode, ref ulong nextEntityId, ref MediaClockChainNode nextChainNode, ref ushort? streamIndex, ref StreamDynamicInfo streamDynamicInfo, ref ProbingStatus? probingStatus, ref ProbingStatus? previousProbingStatus, ref bool? srpFailure, ref bool? hasSrpFailure, ref DefaultInterpolatedStringHandler message, ref object boxedValue, ushort domainIndex, AvdeccEntity entity, MediaClockChainDeque chain, ControlledEntity controlledEntity)
        {
            hasSrpFailure = streamDynamicInfo.hasSrpRegistrationFailed;
            nextState = hasSrpFailure.HasValue ? 83 : 85;
            return false;
        }

        /// <summary>
        /// Jumps to state 245 with no other effect and returns null.
        /// </summary>
        private static IClockSource? getVersionCompatibilityUserProtected(ref int nextState, ref int exitKind, ref int resumeState, ref AvdeccEntity.l sourceScope, ref string sourceName, ref ClockSourceType sourceType, ClockSourceNode sourceNode, ControlledEntity controlledEntity, AvdeccEntity entity)
        {
            nextState = 245;
            return default;
        }

        /// <summary>
        /// Returns 0 whatever the controlled entity holds, and sets exitKind to 0.
        /// </summary>
        private static ulong DYNdsetParameters(ref int nextState, ref int exitKind, ref int resumeState, ControlledEntity controlledEntity)
        {
            exitKind = 0;
            return 0UL;
        }

        /// <summary>
        /// Both the entity's Milan compatibility version and milanInfo's certification version must
        /// be at least 1.0.0 to reach 146; otherwise the walk goes to 145. For example,
        /// compatibility 1.1.0 with certification 0.9.0 gives true and false, so it goes to 145.
        /// milanInfo must be non-null here because its certification version is read. isCertified
        /// keeps its result for later states.
        /// </summary>
        private static MilanConformance RightWindowsFromHours(ref int nextState, ref int exitKind, ref int resumeState, ref MilanInfo milanInfo, ref bool firstCheck, ref bool secondCheck, ref bool isCertified, ControlledEntity controlledEntity)
        {
            var isCompatible = avdeccEntityModel.isGreaterOrEqual(controlledEntity.getMilanCompatibilityVersion(), new MilanVersion(1, 0, 0));
            isCertified = avdeccEntityModel.isGreaterOrEqual(milanInfo.certificationVersion, new MilanVersion(1, 0, 0));
            nextState = isCompatible & isCertified ? 146 : 145;
            return default;
        }

        /// <summary>
        /// Returns true only for the Active status; every other status gives false.
        /// </summary>
        private static bool PercentNegativePatternFindAll(ref int nextState, ref int exitKind, ref int resumeState, MediaClockChainNode.Status status)
        {
            var isActive = status == MediaClockChainNode.Status.Active;
            exitKind = 0;
            return isActive;
        }

        /// <summary>
        /// Stores the flag into entity.kr and sets exitKind to 0.
        /// </summary>
        private static void getDisallowApplicationBaseProbingResponseXmlNamespace(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, bool value)
        {
            entity.kr = value;
            exitKind = 0;
        }

        /// <summary>
        /// Releases the interface-information enumerator, then stops with exitKind 3. Steps after
        /// this must not read interfaceInformations again.
        /// </summary>
        private static AvdeccEntity? VirtualGetMachineStoreForAssembly(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            ((IDisposable)interfaceInformations).Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Looks the configuration index up in entity.Configurations. A hit fills configuration and
        /// goes to 170; a miss goes to 169.
        /// </summary>
        private static bool ObjectManagerVariant(ref int nextState, ref int exitKind, ref int resumeState, ref IConfiguration configuration, ref ConfigurationNode configurationNode, ref string defaultName, ref LocalizedStringReference description, ref string name, ref AvdeccFixedString fixedName, ref DefaultInterpolatedStringHandler message, ref object boxedValue, AvdeccEntity entity, ushort configurationIndex, ControlledEntity controlledEntity, string fallbackName)
        {
            nextState = entity.Configurations.TryGetValue(configurationIndex, out configuration) ? 170 : 169;
            return false;
        }

        /// <summary>
        /// Stores the list reference into entity.kb without copying it, so later changes to the
        /// caller's list show through the entity.
        /// </summary>
        private static void AllowHexPrefixSetTypedReference(ref int nextState, ref int exitKind, ref int resumeState, AvdeccEntity entity, List<AudioClusterStatic> value)
        {
            entity.kb = value;
            exitKind = 0;
        }

        /// <summary>
        /// Finishes the built entity. It adds an audio unit under key 0 to result.AudioUnits, then
        /// returns that same result object with exitKind 0. result must already be non-null.
        /// </summary>
        private static AvdeccEntity EqualToCanon(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref AvdeccEntity.g entityScope, ref EntityNode entityNode, ref ushort configurationIndex, ref ConfigurationNode configurationNode, ref AudioUnitNode audioUnitNode, ref bool firstFlag, ref bool secondFlag, ref bool thirdFlag, ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref AvdeccEntity.h inputPortScope, ref StreamPortNode inputPort, ref ushort clusterIndex, ref AvdeccEntity.j outputPortScope, ref StreamPortNode outputPort, ref string firstText, ref string secondText, ref string thirdText, ref object boxedValue, ref string fourthText, ref MilanInfo milanInfo, ref bool? firstOptional, ref bool? secondOptional, ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler message, ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents, ref ControlledEntity.CompatibilityChangedEvent compatibilityEvent, ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaceInformations, ref KeyValuePair<ushort, Entity.InterfaceInformation> interfaceInformationPair, ref Entity.InterfaceInformation interfaceInformation, ref ushort avbInterfaceIndex, ControlledEntity controlledEntity, ulong entityId, IFeatureFlagsService featureFlags)
        {
            // The unit is given fixed arguments: index 0, value 0u, a one-item list holding 0u,
            // and two false flags.
            result.AudioUnits.Add(0, new AudioUnit(0, 0u, new List<uint> { 0u }, false, false));
            var created = result;
            exitKind = 0;
            return created;
        }
    }
}
