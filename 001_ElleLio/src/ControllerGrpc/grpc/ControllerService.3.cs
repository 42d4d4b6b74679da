/*
 * Holds step routines of ControllerService that turn datastore entities, preload previews, clock
 * sources and load errors into gRPC messages, and that start request handlers and the
 * entity-discover stream. Each routine takes nextBlock, exitCode and handlerBlock by reference and
 * leaves its outcome in one of them: an index in nextBlock names the step to run next, while a set
 * exitCode ends the run. Locals that must live across steps, such as the entity being filled,
 * enumerators, and the current key and value, are passed by reference, so one step's writes are
 * seen by the next. Most steps return default, and the real result comes back only from the step
 * that sets exitCode.
 */
using System.Runtime.CompilerServices;
using Controller;
using ControllerGrpc.@interface;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerGrpc.logging;
using ControllerGrpc.observer;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc;

internal partial class ControllerService : ElleLio.GRPC.Controller.ControllerBase, IGrpcService
{
    /// <summary>
    /// Fills the scalar fields of a new EntityDetails from the entity and adds its stream,
    /// clock-domain and audio-cluster lists. It then opens the AVB-interface enumerator and sends
    /// control to step 148, so AVB interfaces, configurations and audio units are added by later
    /// steps. It returns default because details is handed back later through the ref parameter.
    /// The parameter emptyName receives the empty char array only when entity.Name is null.
    /// </summary>
    static EntityDetails BuildEntityDetailsBegin(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref object emptyName, ref EntityDetails details, ref Dictionary<ushort, IAvbInterface>.Enumerator avbInterfaceEnumerator, ref KeyValuePair<ushort, IAvbInterface> avbInterfaceEntry, ref ushort avbInterfaceKey, ref IAvbInterface avbInterfaceValue, ref ushort avbInterfaceIndex, ref IAvbInterface avbInterface, ref Dictionary<ushort, IConfiguration>.Enumerator configurationEnumerator, ref KeyValuePair<ushort, IConfiguration> configurationEntry, ref IConfiguration configurationValue, ref ushort configurationIndex, ref IConfiguration configuration, ref Dictionary<ushort, IAudioUnit>.Enumerator audioUnitEnumerator, ref KeyValuePair<ushort, IAudioUnit> audioUnitEntry, ref IAudioUnit audioUnitValue, ref ushort audioUnitIndex, ref IAudioUnit audioUnit, IAvdeccEntity entity, ControllerService service)
    {
        var result = new EntityDetails();
        var target = result;
        string name = entity.Name;
        object emptyChars;
        // A null name becomes an empty string built from a zero-length char array. Non-null names
        // are copied as they are, so the Name field is never set to null.
        if (name is null)
        {
            var chars = new char[0];
            emptyChars = chars;
            emptyName = emptyChars;
            name = new string(chars);
        }
        target.Name = name;
        result.ModelType = entity.ModelType;
        result.Vendor = entity.Vendor;
        result.Firmware = entity.Firmware;
        result.InputClusterCount = (uint)entity.InputAudioClusters.Count;
        result.OutputClusterCount = (uint)entity.OutputAudioClusters.Count;
        result.DynamicInputMappingSupported = entity.DynamicInputMappingSupported;
        result.DynamicOutputMappingSupported = entity.DynamicOutputMappingSupported;
        result.MilanCompliance = MapMilanCompliance(entity.Milan);
        result.SupportedMilanVersion = entity.SupportedMilanVersion ?? string.Empty;
        result.AdvertisedMilanVersion = entity.AdvertisedMilanVersion ?? string.Empty;
        result.LockingControllerEntityId = entity.LockingControllerEntityId;
        result.IsIdentifying = entity.IsIdentifying;
        result.IsVirtual = entity.IsVirtual;
        // When the entity has no FirmwareUpgrade object, the null-conditional yields null and the
        // maximum length falls back to 0.
        result.FirmwareUpgradeMaxLength = entity.FirmwareUpgrade?.MaxLength ?? 0;
        result.EntityModelId = entity.EntityModelId;
        // This flag is true only for the Registered state. The full state is also sent in the next
        // field, so clients can tell the other states apart.
        result.IsSubscribedToUnsolicited = entity.UnsolicitedRegisterState == ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.Registered;
        result.UnsolicitedRegisterState = MapUnsolicitedRegisterState(entity.UnsolicitedRegisterState);
        // The system ID and clock-domain state are converted by instance helpers on the service
        // that is passed in, because this routine is static.
        result.SystemId = service.BuildSystemId(entity.SystemId);
        result.ClockDomainState = service.BuildClockDomainState(entity.ClockDomainState);
        result.ConnectedInterfaces = new EntityConnectedInterfaces();
        var built = result;
        details = built;
        // Input and output streams are split by format predicates. Audio streams go to the audio
        // lists and CRF streams go to the clock lists, and a stream that passes neither predicate
        // is left out of the details.
        details.AudioInputStreams.AddRange(entity.InputStreams.Where(ControllerServiceModel.StreamFormatHelper.IsAudioStream).Select(service.BuildGrpcStream));
        details.AudioOutputStreams.AddRange(entity.OutputStreams.Where(ControllerServiceModel.StreamFormatHelper.IsAudioStream).Select(service.BuildGrpcStream));
        details.ClockInputStreams.AddRange(entity.InputStreams.Where(ControllerServiceModel.StreamFormatHelper.IsCRFStream).Select(service.BuildGrpcStream));
        details.ClockOutputStreams.AddRange(entity.OutputStreams.Where(ControllerServiceModel.StreamFormatHelper.IsCRFStream).Select(service.BuildGrpcStream));
        details.ClockDomains.AddRange(entity.ClockDomains.Select(service.BuildGrpcClockDomain));
        details.InputAudioClusters.AddRange(entity.InputAudioClusters.Select(service.BuildGrpcAudioCluster));
        details.OutputAudioClusters.AddRange(entity.OutputAudioClusters.Select(service.BuildGrpcAudioCluster));
        // The Dictionary enumerator is a struct, so it is stored through the ref parameter. That
        // way the later steps advance this same enumerator and not a copy.
        var enumerator = entity.AvbInterfaces.GetEnumerator();
        avbInterfaceEnumerator = enumerator;
        nextBlock = 148;
        return default;
    }

    /// <summary>
    /// Sends control straight to step 102 and changes none of the ref state.
    /// </summary>
    static PendingOperationStateEvent PendingOperationStateEventStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref PendingOperationStateEvent stateEvent, ref IEnumerator<ulong> idEnumerator, ref ulong id, IEnumerable<ulong> ids)
    {
        nextBlock = 102;
        return default;
    }

    /// <summary>
    /// Sets exit code 4 and returns default, without disposing the preview enumerator;
    /// DisposePreviewEnumerator is the step that disposes it.
    /// </summary>
    static LoadNetworkEntitiesResponse LoadNetworkEntitiesExitStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref LoadNetworkEntitiesResponse response, ref IEnumerator<IPreloadEntityPreview> previewEnumerator, ref IPreloadEntityPreview preview, ref DumpNetworkEntity dumpEntity, ref Dictionary<ushort, PreloadTalkerStream>.Enumerator connectionEnumerator, ref KeyValuePair<ushort, PreloadTalkerStream> connectionEntry, ref ushort connectionKey, ref PreloadTalkerStream connectionValue, ref ushort streamIndex, ref PreloadTalkerStream talkerStream, PreloadEntitiesResult preloadResult)
    {
        exitCode = 4;
        return default;
    }

    /// <summary>
    /// Records UploadError as the mapped firmware state and joins the shared step 118, which the
    /// Storing mapping also uses.
    /// </summary>
    static FirmwareUpgradeState MapFirmwareUpgradeStateUploadError(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref FirmwareUpgradeState state, FirmwareUpgradeProgressState progressState)
    {
        var mapped = FirmwareUpgradeState.UploadError;
        state = mapped;
        nextBlock = 118;
        return default;
    }

    /// <summary>
    /// Creates a closure object and fills it with the service and the request before passing its
    /// member to HandleRequestSafe. The returned task is handed back with exit code 0 and is not
    /// awaited here.
    /// </summary>
    static Task<RequestExclusiveAccessResponse> RequestExclusiveAccessStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, ControllerService service, RequestExclusiveAccessRequest request)
    {
        var closure = new ControllerService.he();
        closure.adx = service;
        closure.request = request;
        var task = RequestHandlerHelper.HandleRequestSafe(closure.ady);
        exitCode = 0;
        return task;
    }

    static void MoveNextClusterIndexStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort clusterIndex, ref ushort secondIndex, IPreloadEntityPreview preview, DumpNetworkEntity dumpEntity)
    {
        // Picks the next step from MoveNext. It goes to 53 when another index exists (1 * -2 + 55)
        // and to 55 when the set is used up (0 * -2 + 55).
        var target = (indexEnumerator.MoveNext() ? 1 : 0) * -2 + 55;
        nextBlock = target;
    }

    /// <summary>
    /// Maps a read error to InternalError and goes to step 281, where the MapLoadError steps also
    /// lead.
    /// </summary>
    static EntityLoadErrorType MapLoadErrorInternalError(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref EntityLoadErrorType errorType, AnsFileReadError readError)
    {
        var mapped = EntityLoadErrorType.InternalError;
        errorType = mapped;
        nextBlock = 281;
        return default;
    }

    static void NotifyEntityUpdatedStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, EntityUpdatedEventArgs args, ControllerService service)
    {
        // Builds an event from the updated entity and hands it to the entity-discover publisher's
        // observers, then ends with exit code 0.
        service._entityDiscoverPublisher.NotifyObservers(service.CreateEntityUpdatedEvent(args.Entity));
        exitCode = 0;
    }

    /// <summary>
    /// Ends the remote-controller discovery sequence with exit code 3 and leaves the enumerator and
    /// context untouched.
    /// </summary>
    static void RemoteControllerDiscoverExitStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref IEnumerator<AvdeccController> controllerEnumerator, ref AvdeccController controller, ControllerService service, ObserverContext<RemoteControllerDiscoverEvent> context)
    {
        exitCode = 3;
    }

    /// <summary>
    /// Fills the entity-discover state machine and starts it with its AsyncTaskMethodBuilder. The
    /// method returns the builder's task, which finishes when the stream handling completes.
    /// </summary>
    static Task StartEntityDiscoverStream(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref ControllerService.hz stateMachine, ControllerService service, IServerStreamWriter<EntityDiscoverEvent> responseStream, ServerCallContext context)
    {
        stateMachine.age = AsyncTaskMethodBuilder.Create();
        stateMachine.agf = service;
        stateMachine.responseStream = responseStream;
        stateMachine.context = context;
        // The service, stream, context and the -1 value must be stored before Start, because Start
        // runs the state machine's first step at once on the calling thread.
        stateMachine.agd = -1;
        stateMachine.age.Start(ref stateMachine);
        var task = stateMachine.age.Task;
        exitCode = 0;
        return task;
    }

    /// <summary>
    /// Wraps the request and the service in a closure object and returns the task from
    /// HandleRequestSafe with exit code 0, following the same pattern as the other request steps.
    /// </summary>
    static Task<LoadVirtualEntitiesResponse> LoadVirtualEntitiesStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, LoadVirtualEntitiesRequest request, ControllerService service)
    {
        var closure = new ControllerService.hn();
        closure.request = request;
        closure.aev = service;
        var task = RequestHandlerHelper.HandleRequestSafe(closure.aew);
        exitCode = 0;
        return task;
    }

    /// <summary>
    /// Copies the numeric system ID and then chooses the next step by whether a name is present.
    /// </summary>
    static DeviceSystemID BuildSystemIdStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref DeviceSystemID systemId, ref Nullable<ulong> rawId, IDeviceSystemId source)
    {
        var target = systemId;
        var value = source.SystemId;
        rawId = value;
        // Reading Value on a null Nullable throws InvalidOperationException, so this step expects
        // source.SystemId to hold a value.
        target.Id = rawId.Value;
        int offset;
        if (source.Name is not null)
            offset = 0;
        else
        {
            offset = 1;
        }
        // A non-null Name gives offset 0 and step 197. A null Name gives offset 1 and step 198.
        var next = offset * 1 + 197;
        nextBlock = next;
        return default;
    }

    static void MoveNextOutputStreamIndexStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref Dictionary<ushort, PreloadEntityOutputStreamInfo>.Enumerator streamEnumerator, ref KeyValuePair<ushort, PreloadEntityOutputStreamInfo> streamEntry, ref ushort streamKey, ref PreloadEntityOutputStreamInfo streamValue, ref ushort streamIndex, ref PreloadEntityOutputStreamInfo streamInfo, ref DumpStreamOutputInfo dumpInfo, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort index, IPreloadEntityPreview preview, DumpNetworkEntity dumpEntity)
    {
        // Chooses the next step after moving the output-stream index enumerator. It goes to 62
        // while indexes remain and to 64 once the set is used up.
        var target = (indexEnumerator.MoveNext() ? 1 : 0) * -2 + 64;
        nextBlock = target;
    }

    /// <summary>
    /// Runs for the input-stream info sequence with an exception in hand. It sets exit code 1 and
    /// records 83 as the handler block to run next.
    /// </summary>
    static void InputStreamInfoHandlerStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref Dictionary<ushort, PreloadEntityInputStreamInfo>.Enumerator streamEnumerator, ref KeyValuePair<ushort, PreloadEntityInputStreamInfo> streamEntry, ref ushort streamKey, ref PreloadEntityInputStreamInfo streamValue, ref ushort streamIndex, ref PreloadEntityInputStreamInfo streamInfo, ref DumpStreamInputInfo dumpInfo, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort index, IPreloadEntityPreview preview, DumpNetworkEntity dumpEntity)
    {
        exitCode = 1;
        handlerBlock = 83;
    }

    /// <summary>
    /// Sends control to step 224 and leaves the clock domain and the source enumerator as they are.
    /// </summary>
    static ElleLio.GRPC.ClockDomain BuildClockDomainStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref ElleLio.GRPC.ClockDomain clockDomain, ref List<IClockSource>.Enumerator sourceEnumerator, ref IClockSource source, ControllerServiceModel.Datastore.Model.ClockDomain domain, ControllerService service)
    {
        nextBlock = 224;
        return default;
    }

    /// <summary>
    /// Stores the service and the request in a closure object, then returns the HandleRequestSafe
    /// task for it with exit code 0.
    /// </summary>
    static Task<SetEntityNameResponse> SetEntityNameStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, ControllerService service, SetEntityNameRequest request)
    {
        var closure = new ControllerService.gu();
        closure.adc = service;
        closure.request = request;
        var task = RequestHandlerHelper.HandleRequestSafe(closure.ade);
        exitCode = 0;
        return task;
    }

    /// <summary>
    /// Runs only for a stream source that is an audio input. It copies the stream index into the
    /// gRPC clock source and then joins step 237.
    /// </summary>
    static ClockSource MapAudioInputClockSource(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref ClockSource clockSource, ref StreamClockSource streamClockSource, ref StreamAudioSource audioSource, IClockSource source)
    {
        clockSource.Type = ClockSourceType.AudioInputStream;
        clockSource.StreamIndex = audioSource.StreamIndex;
        nextBlock = 237;
        return default;
    }

    /// <summary>
    /// Fills a closure object with the request and the service and returns the HandleRequestSafe
    /// task for it with exit code 0.
    /// </summary>
    static Task<GetProgIdResponse> GetProgIdStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, GetProgIdRequest request, ControllerService service)
    {
        var closure = new ControllerService.hy();
        closure.request = request;
        closure.agb = service;
        var task = RequestHandlerHelper.HandleRequestSafe(closure.agc);
        exitCode = 0;
        return task;
    }

    /// <summary>
    /// Adds one AVB interface to details, keyed by its descriptor index, and then advances the
    /// enumerator. It reads Current first, so it may run only after a MoveNext that returned true.
    /// </summary>
    static EntityDetails AddAvbInterfaceStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref object emptyName, ref EntityDetails details, ref Dictionary<ushort, IAvbInterface>.Enumerator avbInterfaceEnumerator, ref KeyValuePair<ushort, IAvbInterface> avbInterfaceEntry, ref ushort avbInterfaceKey, ref IAvbInterface avbInterfaceValue, ref ushort avbInterfaceIndex, ref IAvbInterface avbInterface, ref Dictionary<ushort, IConfiguration>.Enumerator configurationEnumerator, ref KeyValuePair<ushort, IConfiguration> configurationEntry, ref IConfiguration configurationValue, ref ushort configurationIndex, ref IConfiguration configuration, ref Dictionary<ushort, IAudioUnit>.Enumerator audioUnitEnumerator, ref KeyValuePair<ushort, IAudioUnit> audioUnitEntry, ref IAudioUnit audioUnitValue, ref ushort audioUnitIndex, ref IAudioUnit audioUnit, IAvdeccEntity entity, ControllerService service)
    {
        var current = avbInterfaceEnumerator.Current;
        avbInterfaceEntry = current;
        avbInterfaceEntry.Deconstruct(out avbInterfaceKey, out avbInterfaceValue);
        var key = avbInterfaceKey;
        avbInterfaceIndex = key;
        var value = avbInterfaceValue;
        avbInterface = value;
        // The keys come from a Dictionary, so each index is added to details at most once during
        // one enumeration.
        details.AvbInterfaces.Add(avbInterfaceIndex, BuildGrpcAvbInterface(avbInterface));
        // Loops back to step 149 when MoveNext finds another interface (1 * -2 + 151). It goes to
        // 151 when there are none left.
        var target = (avbInterfaceEnumerator.MoveNext() ? 1 : 0) * -2 + 151;
        nextBlock = target;
        return default;
    }

    /// <summary>
    /// Records Storing as the mapped firmware state and joins step 118, like the UploadError
    /// mapping.
    /// </summary>
    static FirmwareUpgradeState MapFirmwareUpgradeStateStoring(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref FirmwareUpgradeState state, FirmwareUpgradeProgressState progressState)
    {
        var mapped = FirmwareUpgradeState.Storing;
        state = mapped;
        nextBlock = 118;
        return default;
    }

    /// <summary>
    /// Moves on to step 204 without setting the compliance value; the boxed value and the message
    /// handler stay untouched here.
    /// </summary>
    static MilanCompliance MapMilanComplianceStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref MilanCompliance compliance, ref object boxed, ref DefaultInterpolatedStringHandler message, MilanConformance conformance)
    {
        nextBlock = 204;
        return default;
    }

    /// <summary>
    /// Sends control to step 35 and leaves the response and the enumerators as they are.
    /// </summary>
    static LoadNetworkEntitiesResponse LoadNetworkEntitiesContinueStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref LoadNetworkEntitiesResponse response, ref IEnumerator<IPreloadEntityPreview> previewEnumerator, ref IPreloadEntityPreview preview, ref DumpNetworkEntity dumpEntity, ref Dictionary<ushort, PreloadTalkerStream>.Enumerator connectionEnumerator, ref KeyValuePair<ushort, PreloadTalkerStream> connectionEntry, ref ushort connectionKey, ref PreloadTalkerStream connectionValue, ref ushort streamIndex, ref PreloadTalkerStream talkerStream, PreloadEntitiesResult preloadResult)
    {
        nextBlock = 35;
        return default;
    }

    /// <summary>
    /// Runs with an exception during entity discovery. It sets exit code 1 and records 133 as the
    /// handler block.
    /// </summary>
    static void EntityDiscoverHandlerStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref IEnumerator<IAvdeccEntity> entityEnumerator, ref IAvdeccEntity entity, ControllerService service, ObserverContext<EntityDiscoverEvent> context)
    {
        exitCode = 1;
        handlerBlock = 133;
    }

    /// <summary>
    /// Disposes the HashSet enumerator through its ref, so the struct that the other cluster steps
    /// used is the one released. It then ends with exit code 3.
    /// </summary>
    static void DisposeClusterIndexEnumerator(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort clusterIndex, ref ushort secondIndex, IPreloadEntityPreview preview, DumpNetworkEntity dumpEntity)
    {
        indexEnumerator.Dispose();
        exitCode = 3;
    }

    /// <summary>
    /// Tests whether the source is a StreamClockSource and keeps the cast result for the steps that
    /// follow.
    /// </summary>
    static ClockSource CheckStreamClockSource(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref ClockSource clockSource, ref StreamClockSource streamClockSource, ref StreamAudioSource audioSource, IClockSource source)
    {
        var asStream = source as StreamClockSource;
        streamClockSource = asStream;
        int offset;
        if (streamClockSource is not null)
            offset = 0;
        else
        {
            offset = 1;
        }
        // A stream clock source gives offset 0 and step 233. Any other source type, or a null
        // source, gives step 234.
        var next = offset * 1 + 233;
        nextBlock = next;
        return default;
    }

    /// <summary>
    /// Maps a read error to InvalidKey and goes to the shared step 281.
    /// </summary>
    static EntityLoadErrorType MapLoadErrorInvalidKey(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref EntityLoadErrorType errorType, AnsFileReadError readError)
    {
        var mapped = EntityLoadErrorType.InvalidKey;
        errorType = mapped;
        nextBlock = 281;
        return default;
    }

    /// <summary>
    /// Copies the current index into the dump's input-cluster list and then advances. Because the
    /// source is a HashSet, no index is added twice. MoveNext true gives 47 and false gives 49.
    /// </summary>
    static void AddInputAudioClusterIndex(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref HashSet<ushort>.Enumerator indexEnumerator, ref ushort clusterIndex, ref ushort secondIndex, IPreloadEntityPreview preview, DumpNetworkEntity dumpEntity)
    {
        var current = indexEnumerator.Current;
        clusterIndex = current;
        dumpEntity.InputAudioClustersIndexes.Add(clusterIndex);
        var target = (indexEnumerator.MoveNext() ? 1 : 0) * -2 + 49;
        nextBlock = target;
    }

    /// <summary>
    /// Releases the preview enumerator and then ends with exit code 4.
    /// </summary>
    static LoadNetworkEntitiesResponse DisposePreviewEnumerator(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref LoadNetworkEntitiesResponse response, ref IEnumerator<IPreloadEntityPreview> previewEnumerator, ref IPreloadEntityPreview preview, ref DumpNetworkEntity dumpEntity, ref Dictionary<ushort, PreloadTalkerStream>.Enumerator connectionEnumerator, ref KeyValuePair<ushort, PreloadTalkerStream> connectionEntry, ref ushort connectionKey, ref PreloadTalkerStream connectionValue, ref ushort streamIndex, ref PreloadTalkerStream talkerStream, PreloadEntitiesResult preloadResult)
    {
        previewEnumerator.Dispose();
        exitCode = 4;
        return default;
    }

    /// <summary>
    /// Reads the current preview and builds its DumpNetworkEntity, filling in the identity fields,
    /// the MAC address, the Milan and redundancy flags, the sample rate and the configuration
    /// index.
    /// </summary>
    static LoadNetworkEntitiesResponse BuildDumpNetworkEntityStep(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref LoadNetworkEntitiesResponse response, ref IEnumerator<IPreloadEntityPreview> previewEnumerator, ref IPreloadEntityPreview preview, ref DumpNetworkEntity dumpEntity, ref Dictionary<ushort, PreloadTalkerStream>.Enumerator connectionEnumerator, ref KeyValuePair<ushort, PreloadTalkerStream> connectionEntry, ref ushort connectionKey, ref PreloadTalkerStream connectionValue, ref ushort streamIndex, ref PreloadTalkerStream talkerStream, PreloadEntitiesResult preloadResult)
    {
        var current = previewEnumerator.Current;
        preview = current;
        var entity = new DumpNetworkEntity()
        {
            EntityId = preview.EntityId,
            EntityModelId = preview.EntityModelId,
            ModelType = preview.ModelType,
            Name = preview.Name,
            Vendor = preview.VendorName,
            MacAddress = preview.MacAddress,
            IsMilanCompilant = preview.IsMilanCompilant,
            IsRedundant = preview.IsRedundant,
            AudioUnitSamplingRate = preview.CurrentSamplingRate,
            ConfigurationIndex = preview.CurrentConfigurationIndex
        };
        dumpEntity = entity;
        // Bound talkers are copied as a whole. The clusters and the input and output stream info
        // are then filled in by helpers that write straight into dumpEntity.
        dumpEntity.BoundTalkers.AddRange(preview.BoundTalkers);
        DumpPreloadEntityAudioClusters(preview, dumpEntity);
        DumpPreloadEntityInputStreamInfo(preview, dumpEntity);
        DumpPreloadEntityOutputStreamInfo(preview, dumpEntity);
        // The connections enumerator is stored through its ref, so the step at block 33 can walk
        // the preview's talker connections and add them to this dumpEntity.
        var connections = preview.Connections.GetEnumerator();
        connectionEnumerator = connections;
        nextBlock = 33;
        return default;
    }

    /// <summary>
    /// Hands back the clock domain that earlier steps filled and ends with exit code 0. This step
    /// returns a value that is not default.
    /// </summary>
    static ElleLio.GRPC.ClockDomain ReturnClockDomain(ref int nextBlock, ref int exitCode, ref int handlerBlock, Exception caught, ref ElleLio.GRPC.ClockDomain clockDomain, ref List<IClockSource>.Enumerator sourceEnumerator, ref IClockSource source, ControllerServiceModel.Datastore.Model.ClockDomain domain, ControllerService service)
    {
        var result = clockDomain;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Maps a read error to DuplicateEntityId and goes to step 281, the same place as the other
    /// load-error mappings.
    /// </summary>
    static EntityLoadErrorType MapLoadErrorDuplicateEntityId(ref int nextBlock, ref int exitCode, ref int handlerBlock, ref EntityLoadErrorType errorType, AnsFileReadError readError)
    {
        var mapped = EntityLoadErrorType.DuplicateEntityId;
        errorType = mapped;
        nextBlock = 281;
        return default;
    }
}
