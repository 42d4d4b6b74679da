/*
 * Implements parts of the controller's gRPC handling as separate static steps. The steps cover
 * entity detail building, turning preloaded network entities into dump messages, clock-domain and
 * enum mapping, and wrapping incoming requests. Every step takes three ints, state, action and
 * target, by ref, plus the working variables it shares with its sibling steps. A step does one
 * small piece of work and then either writes the number of the next step into state, or sets
 * action (sometimes with target) to signal its caller. Loops are split over several steps: one
 * creates an enumerator, one reads Current, and one calls MoveNext and picks the next state from
 * the result. Callers must pass the same ref variables to every step of one run, so enumerators
 * and half-filled messages survive from step to step.
 */
using ControllerGrpc.Mapping;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using Google.Protobuf;
using Grpc.Core;
using ElleLio.GRPC;
using Type = System.Type;
using static System.Convert;
using DataModel = ControllerServiceModel.Datastore.Model;

using NLog;

namespace ControllerGrpc.grpc;

partial class ControllerService
{

    /// <summary>
    /// Touches none of the shared ref variables and picks no next state; it only signals the caller
    /// with action 5 and target 165. The exception argument is never read, and the returned details
    /// are default, so any partially built details stay only in the caller's ref variable.
    /// </summary>
    private static EntityDetails KeyNotFoundExceptionNextDouble(ref int state, ref int action, ref int target, Exception exception, ref object temp, ref EntityDetails details, ref Dictionary<UInt16, DataModel.IAvbInterface>.Enumerator  avbInterfaceEnumerator, ref KeyValuePair<UInt16, DataModel.IAvbInterface>  avbInterfaceEntry, ref UInt16 avbInterfaceIndex, ref DataModel.IAvbInterface avbInterface, ref UInt16 avbInterfaceKey, ref DataModel.IAvbInterface avbInterfaceValue, ref Dictionary<UInt16, DataModel.IConfiguration>.Enumerator  configurationEnumerator, ref KeyValuePair<UInt16, DataModel.IConfiguration>  configurationEntry, ref DataModel.IConfiguration configuration, ref UInt16 configurationIndex, ref DataModel.IConfiguration configurationValue, ref Dictionary<UInt16, DataModel.IAudioUnit>.Enumerator  audioUnitEnumerator, ref KeyValuePair<UInt16, DataModel.IAudioUnit>  audioUnitEntry, ref DataModel.IAudioUnit audioUnit, ref UInt16 audioUnitIndex, ref DataModel.IAudioUnit audioUnitValue, DataModel.IAvdeccEntity entity, ControllerService service)
    {
        action= 5; target=165;
        return default!;
    }

    /// <summary>
    /// Only moves on to state 39; the preview enumerator, dump entity and talker loop variables are
    /// left as they were.
    /// </summary>
    private static LoadNetworkEntitiesResponse ProcessingConcurrentTasksThrowOnUnmappableCharMask(ref int state, ref int action, ref int target, Exception exception, ref LoadNetworkEntitiesResponse response, ref IEnumerator<DataModel.IPreloadEntityPreview>  previewEnumerator, ref DataModel.IPreloadEntityPreview preview, ref DumpNetworkEntity  dumpEntity, ref Dictionary<UInt16, DataModel.PreloadTalkerStream>.Enumerator  talkerEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadTalkerStream>  talkerEntry, ref UInt16 talkerKey, ref DataModel.PreloadTalkerStream talkerValue, ref UInt16 streamIndex, ref DataModel.PreloadTalkerStream  talkerStream, PreloadEntitiesResult  result)
    {
        state=39;
        return default!;
    }

    /// <summary>
    /// Copies just the Name onto the message the caller passed in; the id argument is not read
    /// here. The same message is returned, and action 0 is the value every step in this group sets
    /// when it hands back a result directly.
    /// </summary>
    private static DeviceSystemID WriteTocount(ref int state, ref int action, ref int target, ref DeviceSystemID systemId, ref Nullable<UInt64> id, DataModel.IDeviceSystemId  source)
    {
        systemId.Name = source.Name;
        var  result = systemId;
        action = 0;
        return result;
    }

    /// <summary>
    /// Runs once the redundant-index loop over the input stream has ended; after Dispose, that
    /// HashSet enumerator's Current must no longer be read. Action 6 is then signalled to the
    /// caller instead of a next state.
    /// </summary>
    private static void getStandardNameQueuedByRuntime(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<UInt16, DataModel.PreloadEntityInputStreamInfo>.Enumerator inputEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadEntityInputStreamInfo>  inputEntry, ref UInt16 inputKey, ref DataModel.PreloadEntityInputStreamInfo inputValue, ref UInt16 streamIndex, ref DataModel.PreloadEntityInputStreamInfo inputInfo, ref DumpStreamInputInfo  dumpInputInfo, ref HashSet<UInt16>.Enumerator redundantEnumerator, ref UInt16 redundantIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        redundantEnumerator.Dispose();
        action=6;
    }

    /// <summary>
    /// The data store arrives by ref, so the flag is written on whatever store the caller's
    /// variable holds at this point.
    /// </summary>
    private static Task<SimulatePendingOperationsResponse> SelfAffectingProcessMgmtMonitor(ref int state, ref int action, ref int target, ref IManualPendigOperationDataStore dataStore, ControllerService service, SimulatePendingOperationsRequest request)
    {
        dataStore.IsPending = request.IsPending;
        // The response is an empty message inside an already completed task, so no await is
        // involved.
        Task<SimulatePendingOperationsResponse>  task = Task.FromResult(new SimulatePendingOperationsResponse());
        action = 0;
        return task;
    }

    /// <summary>
    /// The readError argument is not examined; this branch only writes InvalidValue. This step, and
    /// the ones that write IncompatibleDumpVersion, Incomplete and NotCompliant, all go on to state
    /// 281. The returned value is the enum's zero value, so the mapped result must be read from
    /// errorType.
    /// </summary>
    private static EntityLoadErrorType EtwSelfDescribingEventFormatPublicKeyAlgorithm(ref int state, ref int action, ref int target, ref EntityLoadErrorType errorType, AnsFileReadError  readError)
    {
        var  value = EntityLoadErrorType.InvalidValue;
        errorType = value;
        state=281;
        return new EntityLoadErrorType();
    }

    private static Task<SetProgIdResponse> PrivateBinPathValueArgRegSetMismatchedKind(ref int state, ref int action, ref int target, ControllerService service, SetProgIdRequest request)
    {
        // Service and request are copied into a closure object so the lambda below can reach them
        // when the helper invokes it.
        ControllerService.hh  closure = new ControllerService.hh();
        closure.aed = service;
        closure.request = request;
        // The task from RequestHandlerHelper.HandleRequestSafe is returned unchanged, and action 0
        // marks the result as final.
        Task<SetProgIdResponse>  task = RequestHandlerHelper.HandleRequestSafe<SetProgIdResponse>(() => closure.aee());
        action = 0;
        return task;
    }

    private static void DsaKeyValueBestFitMask(ref int state, ref int action, ref int target, ControllerService service, UInt64 entityId)
    {
        // Builds an offline discovery event for the given entity id and passes it to every
        // observer of the remote-controller discovery publisher in one call.
        service._remoteControllerDiscoverPublisher.NotifyObservers(service.CreateRemoteControllerDiscoverOfflineEvent(entityId));
        action = 0;
    }

    private static AudioUnit CreateLinkCompareOrdinal(ref int state, ref int action, ref int target, Exception exception, ref AudioUnit audioUnit, ref List<UInt32>.Enumerator  enumerator, ref UInt32 value, DataModel.IAudioUnit source)
    {
        // The List<UInt32> enumerator and the audio unit are left untouched; the caller gets
        // action 6 with target 216 and a default return value.
        action=6;
        target=216;
        return default!;
    }

    private static void ExplicitLayoutGetAppId(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DataModel.IAvdeccEntity>  entityEnumerator, ref DataModel.IAvdeccEntity  entity, ControllerService service, ObserverContext<EntityDiscoverEvent> context)
    {
        // The cast to IAvdeccEntitiesDataStore throws InvalidCastException if EntitiesController
        // does not implement that interface. The enumerator is kept in the caller's ref variable
        // so later steps can advance it.
        var  enumerator = ((IAvdeccEntitiesDataStore)service.EntitiesController).GetDiscoveredAvdeccEntities().GetEnumerator();
        entityEnumerator = enumerator;
        state=129;
    }

    private static UnsolicitedRegisterState DESResourceEnumerator(ref int state, ref int action, ref int target, ref UnsolicitedRegisterState registerState, DataModel.UnsolicitedRegisterState source)
    {
        // Moves on to state 174 without writing registerState, so the mapping of source happens in
        // a later step.
        state=174;
        return default!;
    }

    private static Task<BindStreamsResponse> ContextAttributessetMaxDegreeOfParallelism(ref int state, ref int action, ref int target, Exception exception, ref ControllerService.ha closure, ref IEnumerator<BindStreamRequest>  requestEnumerator, ref object temp, ControllerService service, BindStreamsRequest  request)
    {
        // Only selects state 15; the closure and request enumerator are not set up here.
        state=15; return default!;
    }

    private static LoadNetworkEntitiesResponse grfFlagsJitHelpers(ref int state, ref int action, ref int target, Exception exception, ref LoadNetworkEntitiesResponse response, ref IEnumerator<DataModel.IPreloadEntityPreview>  previewEnumerator, ref DataModel.IPreloadEntityPreview preview, ref DumpNetworkEntity  dumpEntity, ref Dictionary<UInt16, DataModel.PreloadTalkerStream>.Enumerator  talkerEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadTalkerStream>  talkerEntry, ref UInt16 talkerKey, ref DataModel.PreloadTalkerStream talkerValue, ref UInt16 streamIndex, ref DataModel.PreloadTalkerStream  talkerStream, PreloadEntitiesResult  result)
    {
        // MoveNext decides the next step: true gives 1*-2+36 = 34, the step that reads the next
        // talker; false gives 0*-2+36 = 36, the step after the loop.
        state = (talkerEnumerator.MoveNext()?1:0)*-2+36;
        return default!;
    }

    private static void IncreaseQuotaGenericAll(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<UInt16, DataModel.PreloadEntityOutputStreamInfo>.Enumerator outputEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadEntityOutputStreamInfo>  outputEntry, ref UInt16 outputKey, ref DataModel.PreloadEntityOutputStreamInfo outputValue, ref UInt16 streamIndex, ref DataModel.PreloadEntityOutputStreamInfo outputInfo, ref DumpStreamOutputInfo  dumpOutputInfo, ref HashSet<UInt16>.Enumerator redundantEnumerator, ref UInt16 redundantIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Must follow a MoveNext that returned true, so that Current refers to a real element of
        // the HashSet.
        var  index = redundantEnumerator.Current;
        redundantIndex = index;
        dumpOutputInfo.RedundantIndexes.Add(redundantIndex);
        // Same branch-free pick as the other loop steps: another redundant index gives state 62,
        // an exhausted set gives 64.
        state = (redundantEnumerator.MoveNext() ? 1 : 0) * -2 + 64;
    }

    private static void FullVersionStructuralComparisons(ref int state, ref int action, ref int target, EntityUpdatedEventArgs args, ControllerService service)
    {
        // Does nothing with the event args or the service; it only ends with action 0.
        action = 0;
    }

    private static EntityLoadErrorType getResponseXmlElementNameLdcI(ref int state, ref int action, ref int target, ref EntityLoadErrorType errorType, AnsFileReadError  readError)
    {
        // Writes IncompatibleDumpVersion and joins the other error branches at state 281.
        var  value = EntityLoadErrorType.IncompatibleDumpVersion;
        errorType = value;
        state=281;
        return new EntityLoadErrorType();
    }

    private static ClockDomainState NoThrowOnInvalidTimeFDefaultBind(ref int state, ref int action, ref int target, ref ClockDomainState domainState, ref ClockDomainState result, ref DataModel.ClockDomainLeaderState leaderState, ref ClockDomainLeaderState mappedLeaderState, ref DataModel.ClockDomainState  source)
    {
        // A new message is created here, so the caller's previous domainState is replaced rather
        // than updated.
        var  created = new ClockDomainState();
        domainState = created;
        domainState.Name = source.Name;
        domainState.IsLockedToMediaStream = source.IsLockedToMediaStream;
        var  current = domainState;
        // result and domainState hold the same message, so the leader state filled in by a later
        // step shows up in result as well.
        result = current;
        var  sourceLeaderState = source.LeaderState;
        leaderState = sourceLeaderState;
        // Values 1 to 4 become case indexes 0 to 3; the cast to uint in the next line also sends
        // negative values to the fallback case.
        int  caseIndex = (int)leaderState - 1;
        // When the uint view is above 3, subtracting (caseIndex - 4) leaves exactly 4; for
        // example, leader state 0 gives -1, and -1 - (-5) = 4. Leader state 2 gives 1, which
        // passes through unchanged.
        caseIndex =caseIndex - (caseIndex - 4) * ((uint)caseIndex > 3u ? 1 : 0);
        // So leader states 1 to 4 go to states 189 to 192, and every other value goes to 193.
        state = caseIndex+189;
        return default!;
    }

    private static Task MngdHiddenLengthArrayMarshalerModeGB(ref int state, ref int action, ref int target, ControllerService service, FirmwareUpgradeRequest request, ServerCallContext  context, IServerStreamWriter<FirmwareUpgradeResponse>  responseStream)
    {
        // All four arguments, including the response stream, are captured so the closure can write
        // firmware progress messages once the helper runs it.
        ControllerService.hs  closure = new ControllerService.hs();
        closure.afl = service;
        closure.request = request;
        closure.context = context;
        closure.responseStream = responseStream;
        // HandleRequestSafe is given Task as its type argument, and its result is returned
        // unchanged as this method's Task.
        Task  task = RequestHandlerHelper.HandleRequestSafe<Task>(() => closure.afo());
        action = 0;
        return task;
    }

    private static LoadNetworkEntitiesResponse getIVQueryInterface(ref int state, ref int action, ref int target, Exception exception, ref LoadNetworkEntitiesResponse response, ref IEnumerator<DataModel.IPreloadEntityPreview>  previewEnumerator, ref DataModel.IPreloadEntityPreview preview, ref DumpNetworkEntity  dumpEntity, ref Dictionary<UInt16, DataModel.PreloadTalkerStream>.Enumerator  talkerEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadTalkerStream>  talkerEntry, ref UInt16 talkerKey, ref DataModel.PreloadTalkerStream talkerValue, ref UInt16 streamIndex, ref DataModel.PreloadTalkerStream  talkerStream, PreloadEntitiesResult  result)
    {
        // Must follow a MoveNext that returned true.
        var  entry = talkerEnumerator.Current;
        talkerEntry = entry;
        // Splits the dictionary entry into its key, the input stream index, and its talker stream.
        talkerEntry.Deconstruct(out talkerKey, out talkerValue);
        var  key = talkerKey;
        streamIndex = key;
        var  talker = talkerValue;
        talkerStream = talker;
        // Assigning through the indexer replaces any existing connection stored under the same
        // stream index instead of throwing.
        dumpEntity.BoundConnections[streamIndex] = new DumpConnection
        {
            TalkerEntityId = talkerStream.EntityId,
            TalkerStreamIndex = talkerStream.StreamIndex
        };
        // Loops back to state 34 while talkers remain, and goes on to 36 when the dictionary is
        // exhausted.
        state = (talkerEnumerator.MoveNext()?1:0)*-2+36;
        return default!;
    }

    private static void TraceSynchronousWorkEndCreateFile(ref int state, ref int action, ref int target, Exception exception, ref HashSet<UInt16>.Enumerator clusterEnumerator, ref UInt16 clusterIndex, ref UInt16 currentClusterIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Ends the cluster part of the run with action 0.
        action=0;
    }

    private static void MetaInternetCache(ref int state, ref int action, ref int target, Exception exception, ref HashSet<UInt16>.Enumerator clusterEnumerator, ref UInt16 clusterIndex, ref UInt16 currentClusterIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Starts the walk over the preview's input cluster indexes and continues at state 46,
        // where the set is advanced.
        var  enumerator = preview.InputClusterIndexes.GetEnumerator();
        clusterEnumerator = enumerator;
        state=46;
    }

    private static EntityDetails GetRealObjectStringFormatMask(ref int state, ref int action, ref int target, Exception exception, ref object temp, ref EntityDetails details, ref Dictionary<UInt16, DataModel.IAvbInterface>.Enumerator  avbInterfaceEnumerator, ref KeyValuePair<UInt16, DataModel.IAvbInterface>  avbInterfaceEntry, ref UInt16 avbInterfaceIndex, ref DataModel.IAvbInterface avbInterface, ref UInt16 avbInterfaceKey, ref DataModel.IAvbInterface avbInterfaceValue, ref Dictionary<UInt16, DataModel.IConfiguration>.Enumerator  configurationEnumerator, ref KeyValuePair<UInt16, DataModel.IConfiguration>  configurationEntry, ref DataModel.IConfiguration configuration, ref UInt16 configurationIndex, ref DataModel.IConfiguration configurationValue, ref Dictionary<UInt16, DataModel.IAudioUnit>.Enumerator  audioUnitEnumerator, ref KeyValuePair<UInt16, DataModel.IAudioUnit>  audioUnitEntry, ref DataModel.IAudioUnit audioUnit, ref UInt16 audioUnitIndex, ref DataModel.IAudioUnit audioUnitValue, DataModel.IAvdeccEntity entity, ControllerService service)
    {
        // Releases the configuration dictionary enumerator after the configuration loop, then
        // signals action 3.
        configurationEnumerator.Dispose();
        action=3;
        return default!;
    }

    private static EntityDetails CharsStdCall(ref int state, ref int action, ref int target, Exception exception, ref object temp, ref EntityDetails details, ref Dictionary<UInt16, DataModel.IAvbInterface>.Enumerator  avbInterfaceEnumerator, ref KeyValuePair<UInt16, DataModel.IAvbInterface>  avbInterfaceEntry, ref UInt16 avbInterfaceIndex, ref DataModel.IAvbInterface avbInterface, ref UInt16 avbInterfaceKey, ref DataModel.IAvbInterface avbInterfaceValue, ref Dictionary<UInt16, DataModel.IConfiguration>.Enumerator  configurationEnumerator, ref KeyValuePair<UInt16, DataModel.IConfiguration>  configurationEntry, ref DataModel.IConfiguration configuration, ref UInt16 configurationIndex, ref DataModel.IConfiguration configurationValue, ref Dictionary<UInt16, DataModel.IAudioUnit>.Enumerator  audioUnitEnumerator, ref KeyValuePair<UInt16, DataModel.IAudioUnit>  audioUnitEntry, ref DataModel.IAudioUnit audioUnit, ref UInt16 audioUnitIndex, ref DataModel.IAudioUnit audioUnitValue, DataModel.IAvdeccEntity entity, ControllerService service)
    {
        // The configuration enumerator is a struct stored in the caller's ref variable, so its
        // position carries over to the step at state 154.
        var  enumerator =entity.Configurations.GetEnumerator();
        configurationEnumerator = enumerator;
        state=154;
        return default!;
    }

    private static void ThreadAbortGetHashFromFile(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<UInt16, DataModel.PreloadEntityInputStreamInfo>.Enumerator inputEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadEntityInputStreamInfo>  inputEntry, ref UInt16 inputKey, ref DataModel.PreloadEntityInputStreamInfo inputValue, ref UInt16 streamIndex, ref DataModel.PreloadEntityInputStreamInfo inputInfo, ref DumpStreamInputInfo  dumpInputInfo, ref HashSet<UInt16>.Enumerator redundantEnumerator, ref UInt16 redundantIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Only moves on to state 80.
        state=80;
    }

    private static void getBlockSizegetDefaultIcon(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<UInt16, DataModel.PreloadEntityInputStreamInfo>.Enumerator inputEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadEntityInputStreamInfo>  inputEntry, ref UInt16 inputKey, ref DataModel.PreloadEntityInputStreamInfo inputValue, ref UInt16 streamIndex, ref DataModel.PreloadEntityInputStreamInfo inputInfo, ref DumpStreamInputInfo  dumpInputInfo, ref HashSet<UInt16>.Enumerator redundantEnumerator, ref UInt16 redundantIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Stores the input info only after its redundant indexes have been collected, so the
        // stored message is complete.
        dumpEntity.StreamInputInfos[streamIndex] = dumpInputInfo;
        // A further input stream sends control back to state 73 (1*-8+81); the end of the
        // dictionary goes to state 81.
        state=(inputEnumerator.MoveNext()?1:0)*-8+81;
    }

    private static EntityLoadErrorType flushEncodersetControlThread(ref int state, ref int action, ref int target, ref EntityLoadErrorType errorType, AnsFileReadError  readError)
    {
        // Writes Incomplete and continues at the shared state 281.
        var  value = EntityLoadErrorType.Incomplete;
        errorType = value;
        state=281;
        return new EntityLoadErrorType();
    }

    private static void getParamTypesBigMul(ref int state, ref int action, ref int target, Exception exception, ref HashSet<UInt16>.Enumerator clusterEnumerator, ref UInt16 clusterIndex, ref UInt16 currentClusterIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Leaves the cluster enumerator as it is and signals action 4 with target 51.
        action=4;
        target=51;
    }

    private static FirmwareUpgradeState getMethodImplementationFlagsgetSystemDirectory(ref int state, ref int action, ref int target, ref FirmwareUpgradeState upgradeState, FirmwareUpgradeProgressState  progressState)
    {
        // progressState is not read in this branch. StoreError goes through the ref parameter, and
        // the step continues at state 118.
        var  value = FirmwareUpgradeState.StoreError;
        upgradeState = value;
        state=118;
        return new FirmwareUpgradeState();
    }

    private static LoadNetworkEntitiesResponse getIsServerGCGetDeclaredStaticMethod(ref int state, ref int action, ref int target, Exception exception, ref LoadNetworkEntitiesResponse response, ref IEnumerator<DataModel.IPreloadEntityPreview>  previewEnumerator, ref DataModel.IPreloadEntityPreview preview, ref DumpNetworkEntity  dumpEntity, ref Dictionary<UInt16, DataModel.PreloadTalkerStream>.Enumerator  talkerEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadTalkerStream>  talkerEntry, ref UInt16 talkerKey, ref DataModel.PreloadTalkerStream talkerValue, ref UInt16 streamIndex, ref DataModel.PreloadTalkerStream  talkerStream, PreloadEntitiesResult  result)
    {
        // A further preview goes to state 32 (1*-8+40); the end of the preview sequence goes to
        // state 40.
        state = (previewEnumerator.MoveNext()?1:0)*-8+40;
        return default!;
    }

    private static void GetAccessControlIsPreAllocatedDefault(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<UInt16, DataModel.PreloadEntityOutputStreamInfo>.Enumerator outputEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadEntityOutputStreamInfo>  outputEntry, ref UInt16 outputKey, ref DataModel.PreloadEntityOutputStreamInfo outputValue, ref UInt16 streamIndex, ref DataModel.PreloadEntityOutputStreamInfo outputInfo, ref DumpStreamOutputInfo  dumpOutputInfo, ref HashSet<UInt16>.Enumerator redundantEnumerator, ref UInt16 redundantIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        var  entry = outputEnumerator.Current;
        outputEntry = entry;
        // The key is the output stream index and the value carries its format, interface index and
        // redundant indexes.
        outputEntry.Deconstruct(out outputKey, out outputValue);
        var  key = outputKey;
        streamIndex = key;
        var  value = outputValue;
        outputInfo = value;
        // Only CurrentFormat and AvbInterfaceIndex are copied here; redundant indexes are added
        // one by one by the step that advances the enumerator created below.
        var  info = new DumpStreamOutputInfo
        {
            CurrentFormat = outputInfo.CurrentFormat,
            AvbInterfaceIndex = outputInfo.AvbInterfaceIndex
        };
        dumpOutputInfo = info;
        var  redundant = outputInfo.RedundantStreamIndexes.GetEnumerator();
        redundantEnumerator = redundant;
        // State 61 starts the redundant-index loop for this output stream.
        state=61;
    }

    private static void TypeDelegatordwLowDateTime(ref int state, ref int action, ref int target, Exception exception, ref HashSet<UInt16>.Enumerator clusterEnumerator, ref UInt16 clusterIndex, ref UInt16 currentClusterIndex, DataModel.IPreloadEntityPreview preview, DumpNetworkEntity  dumpEntity)
    {
        // Only moves on to state 48.
        state=48;
    }

    private static ClockDomain CodeGroupStore(ref int state, ref int action, ref int target, Exception exception, ref ClockDomain domain, ref List<DataModel.IClockSource>.Enumerator  sourceEnumerator, ref DataModel.IClockSource clockSource, DataModel.ClockDomain  source, ControllerService service)
    {
        // source.SelectedClockSource is dereferenced, so a null selected source throws
        // NullReferenceException here.
        var  created = new  ClockDomain
        {
            Index = source.Index,
            MediaClockReference = source.MediaClockReference,
            SelectedClockSourceIndex = source.SelectedClockSource.Index
        };
        domain = created;
        // The clock sources are added in a later step, starting at state 222, through this
        // enumerator.
        var  enumerator = source.ClockSources.GetEnumerator();
        sourceEnumerator = enumerator;
        state=222;
        return default!;
    }

    private static void NotOnCanceledINVOKEPROPERTYPUTREF(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DataModel.IAvdeccEntity> entityEnumerator, ref DataModel.IAvdeccEntity  entity, ControllerService service, ObserverContext<EntityDiscoverEvent> context)
    {
        // Valid only right after a MoveNext that returned true; the entity is handed on to state
        // 131 through the ref variable.
        var  current = entityEnumerator.Current;
        entity = current;
        state = 131;
    }

    private static Task<UnloadVirtualEntitiesResponse> DaylightNameFalse(ref int state, ref int action, ref int target, ControllerService service, UnloadVirtualEntitiesRequest request)
    {
        // Same closure pattern as the other request wrappers: service and request are captured,
        // the helper gets a lambda, and its task is returned with action 0.
        ControllerService.hr  closure = new ControllerService.hr();
        closure.afj = service;
        closure.request = request;
        Task<UnloadVirtualEntitiesResponse> task = RequestHandlerHelper.HandleRequestSafe<UnloadVirtualEntitiesResponse>(() => closure.afk());
        action = 0;
        return task;
    }

    private static LoadNetworkEntitiesResponse MonitoringSurvivedMemorySizegetLoaderExceptions(ref int state, ref int action, ref int target, Exception exception, ref LoadNetworkEntitiesResponse response, ref IEnumerator<DataModel.IPreloadEntityPreview>  previewEnumerator, ref DataModel.IPreloadEntityPreview preview, ref DumpNetworkEntity  dumpEntity, ref Dictionary<UInt16, DataModel.PreloadTalkerStream>.Enumerator  talkerEnumerator, ref KeyValuePair<UInt16, DataModel.PreloadTalkerStream>  talkerEntry, ref UInt16 talkerKey, ref DataModel.PreloadTalkerStream talkerValue, ref UInt16 streamIndex, ref DataModel.PreloadTalkerStream  talkerStream, PreloadEntitiesResult  result)
    {
        // The error type is mapped first, so the response carries it even if the preview sequence
        // below turns out to be empty.
        var  created = new LoadNetworkEntitiesResponse
        {
            ErrorType = MapErrorType(result.OperationError)
        };
        response = created;
        // ToPreviews is called once, and its enumerator is stored for the loop that begins at
        // state 31.
        var  enumerator = result.ToPreviews().GetEnumerator();
        previewEnumerator = enumerator;
        state=31;
        return default!;
    }

    private static void RemotingSurrogateIntSizedArray(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DataModel.AvdeccController>  controllerEnumerator, ref DataModel.AvdeccController controller, ControllerService service, ObserverContext<RemoteControllerDiscoverEvent> context)
    {
        // The controller enumerator is not touched; the caller gets action 5 with target 246.
        action=5;
        target=246;
    }

    private static EntityLoadErrorType DetachableVTARRAY(ref int state, ref int action, ref int target, ref EntityLoadErrorType errorType, AnsFileReadError  readError)
    {
        // Writes NotCompliant and continues at the shared state 281.
        var  value = EntityLoadErrorType.NotCompliant;
        errorType = value;
        state=281;
        return new EntityLoadErrorType();
    }

    private static FirmwareUpgradeState FilterNameGetDecimal(ref int state, ref int action, ref int target, ref FirmwareUpgradeState upgradeState, FirmwareUpgradeProgressState  progressState)
    {
        // Moves on to state 117 without writing upgradeState, so that value is set in a later
        // step.
        state=117;
        return new FirmwareUpgradeState();
    }
}
