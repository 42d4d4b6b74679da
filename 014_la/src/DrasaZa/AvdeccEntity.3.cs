/*
 * Static step functions that build and query an AvdeccEntity from an AVDECC controlled entity.
 * Each takes state, exitCode and resumeState by reference, plus the working variables of a longer
 * routine, so consecutive steps share one set of locals. A step stores the next step number in
 * state, an exit code (sometimes with a resume state), or both. Work steps take the first audio
 * unit and reset cluster lists, start enumerators over AVB interfaces, stream outputs, audio units
 * and interface information, or build a firmware upgrade memory object. Small accessor steps read
 * or write one AvdeccEntity field and report exit code 0 without touching state.
 */
using System.Runtime.CompilerServices;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using static la.avdecc.controller.ControlledEntity;

namespace DrasaZa
{
    public partial class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
    {
        /// <summary>
        /// Builds the firmware upgrade target from the first entry of memoryObjects. The chosen
        /// entry and its static model are written back through the ref parameters, so later steps
        /// see exactly which memory object was used. State is not changed; exit code 0 marks the
        /// object as produced.
        /// </summary>
        private static FirmwareUpgradeMemoryObject CreateFirmwareUpgradeMemoryObject(ref Int32 state, ref Int32 exitCode,
            ref Int32 resumeState, ref IEnumerable<KeyValuePair<UInt16, MemoryObjectNode>> memoryObjects,
            ref KeyValuePair<UInt16, MemoryObjectNode> memoryObject, ref MemoryObjectNodeStaticModel staticModel,
            ConfigurationNode configuration)
        {
            // Enumerable.First takes whatever entry the sequence yields first and throws
            // InvalidOperationException when the sequence is empty, so callers must supply at
            // least one memory object.
            memoryObject = memoryObjects.First();
            staticModel = memoryObject.Value.staticModel;
            // The descriptor key becomes the object's index, and the static model supplies its
            // start address and maximum length. For example, an entry with key 2, start address
            // 0x1000 and maximum length 65536 yields an object covering that range at index 2.
            var firmwareMemoryObject = new FirmwareUpgradeMemoryObject(memoryObject.Key, staticModel.startAddress,
                staticModel.maximumLength);
            exitCode = 0;
            return firmwareMemoryObject;
        }

        /// <summary>
        /// Reads the ID of the controller currently holding the lock and unwraps it with getValue
        /// into a raw 64-bit number. Exit code 0 reports success; state is left as it was.
        /// </summary>
        private static UInt64 GetLockingControllerIdValue(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            ControlledEntity controlledEntity)
        {
            UInt64 lockingControllerId = controlledEntity.getLockingControllerID().getValue();
            exitCode = 0;
            return lockingControllerId;
        }

        /// <summary>
        /// Records exit code 5 together with resume state 106 and returns null. None of the working
        /// variables and not state itself are modified, so whatever step number is in state stays
        /// current when this returns.
        /// </summary>
        private static AvdeccEntity EnterCreateFailure(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            exitCode = 5;
            resumeState = 106;
            return null;
        }

        /// <summary>
        /// Selects the first audio unit of the entity's current configuration and resets everything
        /// that the input and output cluster passes accumulate. It then branches on whether that
        /// unit has any input stream ports.
        /// </summary>
        private static AvdeccEntity PrepareAudioClusters(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            // Index 0 of the current configuration's audio unit map is used, not an audio unit
            // found through the configuration parameter.
            audioUnit = context.entity.getCurrentConfigurationNode().audioUnits[0];
            // hasInputs is only needed for the branch below, so it stays local; hasOutputs goes
            // back through its ref parameter because a later step decides on it.
            Boolean hasInputs = audioUnit.streamPortInputs.Count > 0;
            hasOutputs = audioUnit.streamPortOutputs.Count > 0;
            // Both flags and both cluster lists start fresh so that clusters gathered by an
            // earlier run cannot leak into this one.
            inputFlag = false;
            outputFlag = false;
            inputClusters = new List<AudioClusterStatic>();
            outputClusters = new List<AudioClusterStatic>();
            // The running port indexes live on the shared context, so resetting them here restarts
            // numbering from zero for every pass that follows.
            context.globalInputIndex = 0;
            context.globalOutputIndex = 0;
            // A unit with, say, two input ports moves to step 89; a unit with none skips directly
            // to step 92, which is also where the input loop check goes once it runs out of ports.
            state = hasInputs ? 89 : 92;
            return null;
        }

        /// <summary>
        /// Releases the compatibility event enumerator before finishing with exit code 3. The
        /// disposal has to come first because the enumerator is held only through this ref variable
        /// and would otherwise be left open. State is not changed.
        /// </summary>
        private static AvdeccEntity DisposeCompatibilityEvents(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            compatibilityEvents.Dispose();
            exitCode = 3;
            return null;
        }

        /// <summary>
        /// Starts the pass over output stream ports. It sets outputFlag, creates a new j whose ls
        /// refers to the shared context and whose i starts at 0, and moves to step 95.
        /// </summary>
        private static AvdeccEntity BeginOutputPortLoop(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            outputFlag = true;
            outputLoop = new j();
            outputLoop.ls = context;
            outputLoop.i = 0;
            state = 95;
            return null;
        }

        /// <summary>
        /// Loop test for the input ports: while inputLoop.i is below the audio unit's input port
        /// count it goes to step 90, otherwise to step 92. With three input ports, i values 0, 1
        /// and 2 lead to 90 and i = 3 leads to 92.
        /// </summary>
        private static AvdeccEntity CheckInputPortLoop(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            state = inputLoop.i < audioUnit.streamPortInputs.Count ? 90 : 92;
            return null;
        }

        /// <summary>
        /// Ends with exit code 3 and returns null. Unlike DisposeCompatibilityEvents, it releases
        /// nothing and leaves every working variable and state unchanged.
        /// </summary>
        private static AvdeccEntity LeaveCreate(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            exitCode = 3;
            return null;
        }

        /// <summary>
        /// Yields controller ID 0 with exit code 0, and leaves state, controllerId and attempts as
        /// they were.
        /// </summary>
        private static UInt64 GetUnlockedControllerId(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            ref UInt64 controllerId, ref UInt32 attempts, ControlledEntity controlledEntity)
        {
            exitCode = 0;
            return 0;
        }

        /// <summary>
        /// Advances the clock domain enumerator and branches on its result: step 216 when another
        /// clock domain is available, step 231 when the sequence is exhausted. Because MoveNext
        /// itself moves the position, the current entry may be read only after this step has run.
        /// </summary>
        private static void MoveNextClockDomain(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomains, ref k clockDomainLoop,
            ref KeyValuePair<UInt16, ClockDomainNode> clockDomainEntry, ref UInt16 clockDomainIndex,
            ref ClockDomainNode clockDomainNode, ref ClockDomain clockDomain, ref List<IClockSource> clockSources,
            ref DescriptorVector.DescriptorVectorEnumerator clockSourceIndexes, ref UInt16 clockSourceIndex,
            ref IClockSource clockSource, ref IClockSource selectedClockSource, ref Object boxedValue,
            ref InternalClockSource internalClockSource, ref Int32 sourceCount, ref Span<IClockSource> clockSourceSpan,
            ref MediaClockChainDeque mediaClockChain, ConfigurationNode configuration, AvdeccEntity entity,
            ControlledEntity controlledEntity)
        {
            state = clockDomains.MoveNext() ? 216 : 231;
        }

        /// <summary>
        /// Records exit code 4 and resume state 167 for the configuration routine. It touches
        /// neither state nor the configuration enumerator.
        /// </summary>
        private static void EnterConfigurationFailure(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref UInt16 currentConfigurationIndex,
            ref ConfigurationNodeMap.ConfigurationNodeMapEnumerator configurations,
            ref KeyValuePair<UInt16, ConfigurationNode> configurationEntry, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref UInt16 descriptorIndex, ref String configurationName,
            ControlledEntity controlledEntity, AvdeccEntity entity)
        {
            exitCode = 4;
            resumeState = 167;
        }

        /// <summary>
        /// Returns the dictionary stored in the entity's ko field, keyed by 16-bit index, with exit
        /// code 0; state is untouched.
        /// </summary>
        private static Dictionary<UInt16, IAudioUnit> GetAudioUnits(ref Int32 state, ref Int32 exitCode,
            ref Int32 resumeState, AvdeccEntity entity)
        {
            Dictionary<UInt16, IAudioUnit> audioUnits = entity.ko;
            exitCode = 0;
            return audioUnits;
        }

        /// <summary>
        /// Stores macAddress in the entity's jx field as given, with no format check; a null string
        /// is stored as null. Exit code 0 follows.
        /// </summary>
        private static void SetCurrentSrpMsrpMacAddress(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity, String macAddress)
        {
            entity.jx = macAddress;
            exitCode = 0;
        }

        /// <summary>
        /// Chooses step 224 when clockSourceIndexes compares unequal to null and step 225
        /// otherwise. No other variable is touched.
        /// </summary>
        private static void CheckClockSourceIndexes(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref ClockDomainNodeMap.ClockDomainNodeMapEnumerator clockDomains, ref k clockDomainLoop,
            ref KeyValuePair<UInt16, ClockDomainNode> clockDomainEntry, ref UInt16 clockDomainIndex,
            ref ClockDomainNode clockDomainNode, ref ClockDomain clockDomain, ref List<IClockSource> clockSources,
            ref DescriptorVector.DescriptorVectorEnumerator clockSourceIndexes, ref UInt16 clockSourceIndex,
            ref IClockSource clockSource, ref IClockSource selectedClockSource, ref Object boxedValue,
            ref InternalClockSource internalClockSource, ref Int32 sourceCount, ref Span<IClockSource> clockSourceSpan,
            ref MediaClockChainDeque mediaClockChain, ConfigurationNode configuration, AvdeccEntity entity,
            ControlledEntity controlledEntity)
        {
            state = clockSourceIndexes != null ? 224 : 225;
        }

        /// <summary>
        /// Writes the given conformance value into the entity's kj field and reports exit code 0.
        /// </summary>
        private static void SetMilanConformance(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity, MilanConformance milanConformance)
        {
            entity.kj = milanConformance;
            exitCode = 0;
        }

        /// <summary>
        /// Replaces element 0 of result.AvbInterfaces with the value returned by
        /// AvbInterface.DigifaceIssue for that element. It then lets UpdateAudioUnits refresh
        /// result from the configuration. Only after both updates does it open an enumerator over
        /// the entity's interface information and move to step 111, so that iteration starts from a
        /// fresh enumerator.
        /// </summary>
        private static AvdeccEntity UpdateInterfacesAndAudioUnits(ref Int32 state, ref Int32 exitCode,
            ref Int32 resumeState, Exception exception, ref g context, ref EntityNode entityNode,
            ref UInt16 configurationIndex, ref ConfigurationNode configuration, ref AudioUnitNode audioUnit,
            ref Boolean hasOutputs, ref Boolean inputFlag, ref Boolean outputFlag,
            ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref h inputLoop,
            ref StreamPortNode inputPort, ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort,
            ref String firstText, ref String secondText, ref String thirdText, ref Object boxedValue,
            ref String fourthText, ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption,
            ref Nullable<Boolean> secondOption, ref IDeviceSystemId systemId, ref AvdeccEntity result,
            ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            result.AvbInterfaces[0] = AvbInterface.DigifaceIssue(result.AvbInterfaces[0]);
            UpdateAudioUnits(configuration, result);
            interfaces = context.entity.getEntity().getInterfacesInformation().GetEnumerator();
            state = 111;
            return null;
        }

        /// <summary>
        /// Branches to step 202 when the stream output enumerator compares unequal to null and to
        /// step 203 otherwise. It follows the enumerator that BeginStreamOutputEnumeration opens.
        /// </summary>
        private static void CheckStreamOutputs(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputs,
            ref KeyValuePair<UInt16, StreamOutputNode> streamOutputEntry, ref UInt16 streamOutputIndex,
            ref StreamOutputNode streamOutput, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity,
            IFeatureFlagsService featureFlags)
        {
            state = streamOutputs != null ? 202 : 203;
        }

        /// <summary>
        /// Branches only on whether a Milan dynamic state exists: null leads to step 121, anything
        /// else to step 122. systemIdText is not read or written, and the returned null carries no
        /// result.
        /// </summary>
        private static IDeviceSystemId CheckMilanDynamicState(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            ref String systemIdText, MilanDynamicState milanDynamicState)
        {
            state = milanDynamicState == null ? 121 : 122;
            return null;
        }

        /// <summary>
        /// Reads the entity's kk flag and returns it with exit code 0; state is untouched.
        /// </summary>
        private static Boolean GetLocked(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity)
        {
            Boolean locked = entity.kk;
            exitCode = 0;
            return locked;
        }

        /// <summary>
        /// Compares the entity's stored Milan value with ResolveMilanConformance for the controlled
        /// entity: equal goes to step 251, different to step 252. The returned false is a
        /// placeholder; the outcome travels only through state.
        /// </summary>
        private static Boolean CheckMilanConformance(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity, ControlledEntity controlledEntity)
        {
            state = entity.Milan == ResolveMilanConformance(controlledEntity) ? 251 : 252;
            return false;
        }

        /// <summary>
        /// Returns the entity's ks timestamp with exit code 0, without changing state.
        /// </summary>
        private static DateTime GetEntityDiscovered(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity)
        {
            DateTime entityDiscovered = entity.ks;
            exitCode = 0;
            return entityDiscovered;
        }

        /// <summary>
        /// NotLocked leads to step 133 and every other lock state to step 132. Here the true branch
        /// has the higher number, the reverse of most checks in this file. The returned 0 carries
        /// no result.
        /// </summary>
        private static UInt64 CheckLockState(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            ControlledEntity controlledEntity)
        {
            state = controlledEntity.getLockState() == LockState.NotLocked ? 133 : 132;
            return 0;
        }

        /// <summary>
        /// Same preparation as PrepareAudioClusters, preceded by marking the passed configuration
        /// active in its dynamic model. The flag is set on the configuration parameter, while the
        /// audio unit is still read from the entity's current configuration node. Any change to the
        /// cluster reset must be made in both methods to keep them in step.
        /// </summary>
        private static AvdeccEntity ActivateConfigurationAndPrepareAudioClusters(ref Int32 state, ref Int32 exitCode,
            ref Int32 resumeState, Exception exception, ref g context, ref EntityNode entityNode,
            ref UInt16 configurationIndex, ref ConfigurationNode configuration, ref AudioUnitNode audioUnit,
            ref Boolean hasOutputs, ref Boolean inputFlag, ref Boolean outputFlag,
            ref List<AudioClusterStatic> inputClusters, ref List<AudioClusterStatic> outputClusters, ref h inputLoop,
            ref StreamPortNode inputPort, ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort,
            ref String firstText, ref String secondText, ref String thirdText, ref Object boxedValue,
            ref String fourthText, ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption,
            ref Nullable<Boolean> secondOption, ref IDeviceSystemId systemId, ref AvdeccEntity result,
            ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            configuration.dynamicModel.isActiveConfiguration = true;
            audioUnit = context.entity.getCurrentConfigurationNode().audioUnits[0];
            Boolean hasInputs = audioUnit.streamPortInputs.Count > 0;
            hasOutputs = audioUnit.streamPortOutputs.Count > 0;
            inputFlag = false;
            outputFlag = false;
            inputClusters = new List<AudioClusterStatic>();
            outputClusters = new List<AudioClusterStatic>();
            context.globalInputIndex = 0;
            context.globalOutputIndex = 0;
            state = hasInputs ? 89 : 92;
            return null;
        }

        /// <summary>
        /// Opens an enumerator over the configuration's AVB interfaces and moves to step 206; no
        /// entry is read yet.
        /// </summary>
        private static void BeginAvbInterfaceEnumeration(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref AvbInterfaceNodeMap.AvbInterfaceNodeMapEnumerator avbInterfaces,
            ref KeyValuePair<UInt16, AvbInterfaceNode> avbInterfaceEntry, ref UInt16 avbInterfaceIndex,
            ref AvbInterfaceNode avbInterface, ref UInt16 selectedIndex, ref AvbInterfaceNode selectedAvbInterface,
            ConfigurationNode configuration, AvdeccEntity entity)
        {
            avbInterfaces = configuration.avbInterfaces.GetEnumerator();
            state = 206;
        }

        /// <summary>
        /// Returns the entity's jw field with exit code 0. This is a different field from jx, which
        /// SetCurrentSrpMsrpMacAddress writes, so the value stored by that setter does not come
        /// back here.
        /// </summary>
        private static String GetProtocolInterfaceMacAddress(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity)
        {
            String macAddress = entity.jw;
            exitCode = 0;
            return macAddress;
        }

        /// <summary>
        /// Reports exit code 0 and changes neither state nor the audio unit enumerator or the
        /// selection variables.
        /// </summary>
        private static void LeaveAudioUnitEnumeration(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnits,
            ref KeyValuePair<UInt16, AudioUnitNode> audioUnitEntry, ref UInt16 audioUnitIndex,
            ref AudioUnitNode audioUnit, ref UInt16 selectedIndex, ref AudioUnitNode selectedAudioUnit,
            ConfigurationNode configuration, AvdeccEntity entity)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Same null test as CheckMilanDynamicState but with targets 124 for null and 125
        /// otherwise. The two methods are not interchangeable.
        /// </summary>
        private static IDeviceSystemId CheckMilanDynamicStateForSystemId(ref Int32 state, ref Int32 exitCode,
            ref Int32 resumeState, ref String systemIdText, MilanDynamicState milanDynamicState)
        {
            state = milanDynamicState == null ? 124 : 125;
            return null;
        }

        /// <summary>
        /// Stores the streams-running flag in the entity's kq field and reports exit code 0.
        /// </summary>
        private static void SetStreamsRunning(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity, Boolean streamsRunning)
        {
            entity.kq = streamsRunning;
            exitCode = 0;
        }

        /// <summary>
        /// Moves straight to step 113 without reading or changing any working variable.
        /// </summary>
        private static AvdeccEntity ContinueWithInterfaces(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref g context, ref EntityNode entityNode, ref UInt16 configurationIndex,
            ref ConfigurationNode configuration, ref AudioUnitNode audioUnit, ref Boolean hasOutputs,
            ref Boolean inputFlag, ref Boolean outputFlag, ref List<AudioClusterStatic> inputClusters,
            ref List<AudioClusterStatic> outputClusters, ref h inputLoop, ref StreamPortNode inputPort,
            ref UInt16 portIndex, ref j outputLoop, ref StreamPortNode outputPort, ref String firstText,
            ref String secondText, ref String thirdText, ref Object boxedValue, ref String fourthText,
            ref MilanInfo milanInfo, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ref IDeviceSystemId systemId, ref AvdeccEntity result, ref DefaultInterpolatedStringHandler messageBuilder,
            ref CompatibilityChangedEvents.CompatibilityChangedEventsEnumerator compatibilityEvents,
            ref CompatibilityChangedEvent compatibilityEvent,
            ref InterfaceInformationMap.InterfaceInformationMapEnumerator interfaces,
            ref KeyValuePair<UInt16, Entity.InterfaceInformation> interfaceEntry,
            ref Entity.InterfaceInformation interfaceInformation, ref UInt16 interfaceIndex,
            ControlledEntity controlledEntity, UInt64 entityId, IFeatureFlagsService featureFlags)
        {
            state = 113;
            return null;
        }

        /// <summary>
        /// Opens an enumerator over the configuration's stream outputs and moves to step 197;
        /// CheckStreamOutputs then branches on this enumerator.
        /// </summary>
        private static void BeginStreamOutputEnumeration(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref StreamOutputNodeMap.StreamOutputNodeMapEnumerator streamOutputs,
            ref KeyValuePair<UInt16, StreamOutputNode> streamOutputEntry, ref UInt16 streamOutputIndex,
            ref StreamOutputNode streamOutput, ref Nullable<Boolean> firstOption, ref Nullable<Boolean> secondOption,
            ConfigurationNode configuration, AvdeccEntity entity, ControlledEntity controlledEntity,
            IFeatureFlagsService featureFlags)
        {
            streamOutputs = configuration.streamOutputs.GetEnumerator();
            state = 197;
        }

        /// <summary>
        /// Opens an enumerator over the configuration's audio units and moves to step 151; no audio
        /// unit is selected yet.
        /// </summary>
        private static void BeginAudioUnitEnumeration(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            Exception exception, ref AudioUnitNodeMap.AudioUnitNodeMapEnumerator audioUnits,
            ref KeyValuePair<UInt16, AudioUnitNode> audioUnitEntry, ref UInt16 audioUnitIndex,
            ref AudioUnitNode audioUnit, ref UInt16 selectedIndex, ref AudioUnitNode selectedAudioUnit,
            ConfigurationNode configuration, AvdeccEntity entity)
        {
            audioUnits = configuration.audioUnits.GetEnumerator();
            state = 151;
        }

        /// <summary>
        /// Writes the acquired flag to the entity's ki field and reports exit code 0.
        /// </summary>
        private static void SetAcquired(ref Int32 state, ref Int32 exitCode, ref Int32 resumeState,
            AvdeccEntity entity, Boolean acquired)
        {
            entity.ki = acquired;
            exitCode = 0;
        }
    }
}
