/*
 * Coordinates two AvdeccEntitiesController instances so that callers see one controller. Writes
 * and state changes go to both, most reads come from the first, and merged views deduplicate by
 * entity id, keeping the first controller's entry. The constructor routes both controllers'
 * pending-operation events into one handler and assigns AVB interface 0 to the remote redundancy
 * interface as Follower and interface 1 to the local one as Reference. It also subscribes to
 * entity-settings events, which are handled on thread-pool workers and unsubscribed by
 * ClearEntityData. OnControllerAdded passes entity ids that neither controller knows to
 * QueueAfterControllerAdded. That method walks a talker's connected streams and, through
 * SetRedundantConnectionData, GetMappingFields and AddRedundantStreamConnection, either records
 * redundant stream connections on locked listeners or clears their redundancy and flags streaming
 * faults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ControllerHandler;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using ControllerServiceModel.Helper;
using NLog;

namespace ControllerService;

public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
{
    /// <summary>
    /// Both network interface controllers go to the base class; the two inner controllers are
    /// created here and receive no transports in this constructor.
    /// </summary>
    public RedundantAvdeccEntitiesController(INetworkInterfaceController<IAvdeccMessageSendingTransport> aemNetworkInterfaceController, INetworkInterfaceController<IAdpTransport> adpNetworkInterfaceController) : base(aemNetworkInterfaceController, adpNetworkInterfaceController)
    {
        // There are always exactly two controllers. Index 0 is treated as the primary: wrappers
        // read from it and OnEntitySettingsChanged checks only its result.
        _controllers = [new AvdeccEntitiesController(), new AvdeccEntitiesController()];
        foreach (var controller in _controllers)
        {
            // The handler is assigned with '=', not added, so it replaces any handler already on
            // the store, and both controllers report to the same method.
            controller.PendingOperationDataStore.PendingOperationUpdateEventHandler = new EventHandler<PendingOperationStateChangeEvent>(OnNewPendingOperationStateChangeEvent);
        }

        // Same interface assignment that InitEntityData repeats: interface 0 is the remote
        // redundancy interface (Follower) and interface 1 is the local one (Reference).
        var config = ConfigurationManager.GetApplicationConfiguration();
        TrySetAvbInterface(0, config.RemoteRedundancyInterface, ConnectionRedundancyNodeState.Follower);
        TrySetAvbInterface(1, config.LocalRedundancyInterface, ConnectionRedundancyNodeState.Reference);

        // listen to entity settings changes to edit channel name mappings
        var settings = config.EntitySettings;
        // These subscriptions stay active until ClearEntityData removes them; InitEntityData does
        // not add them again.
        settings.ChannelNameMappingsChanged += OnChannelNameMappingsChanged;
        settings.SettingsChanged += OnEntitySettingsChanged;
    }

    /// <summary>
    /// Changed channel name mappings: write new channel names to all entities in owned entity model.
    /// </summary>
    [ExcludeFromCodeCoverage]
    private async void OnChannelNameMappingsChanged(object? sender, (ulong, ChannelType, byte, string) args)
    {
        (var entityId, var channelType, var channelNumber, var newChannelName) = args;
        // Work is queued to the thread pool so the event raiser returns at once. Because nothing
        // awaits this work, every exception must be caught and logged inside the lambda.
        ThreadPool.QueueUserWorkItem(_ =>
        {
            try
            {
            // An entity id that is unknown in the shared owned model is ignored silently.
            if (GetSharedOwnedEntityModel().TryGetAvdeccEntity(entityId, out var entity))
            {
                if (channelType == ChannelType.Input)
                {
                    // The flat start index is the sum of the widths of all redundancy mappings
                    // before channelNumber. For mappings [0..3] and [4..5] with channelNumber 2,
                    // index = 4 + 2 = 6.
                    int index = 0;
                    for (int i = 0; i < channelNumber; i++)
                    {
                        // Width is EndChannel - StartChannel + 1, so a mapping from 4 to 5
                        // contributes 2 channels.
                        index += entity.RedundancyMappings[i].EndChannel - entity.RedundancyMappings[i].StartChannel + 1;
                    }

                    // Renames every channel covered by the mapping at channelNumber. A
                    // channelNumber beyond RedundancyMappings throws here and ends in the catch
                    // below.
                    for (int count = 0; count < entity.RedundancyMappings[channelNumber].EndChannel - entity.RedundancyMappings[channelNumber].StartChannel + 1; count++)
                    {
                        // Only the first AVB interface configuration is updated, for both input
                        // and output.
                        var inputPortConfig = entity.EntityConfiguration!.AvbInterfaceConfigurations[0].InputStreamPortConfiguration;
                        // channelNameIndex depends only on channelNumber, so each iteration passes
                        // the same value and only the flat channel index advances.
                        var channelNameIndex = GetChannelNameIndex(inputPortConfig, channelNumber);
                        // Target channel is index + count. With index 6 and a 2-channel mapping,
                        // channels 6 and 7 receive newChannelName.
                        SetChannelNameInSupportedChannelConfigurations(inputPortConfig, channelNameIndex, index + count, newChannelName);
                    }
                }
                else
                {
                    // Output branch repeats the same index arithmetic as the input branch, but
                    // works on OutputStreamPortConfiguration.
                    int index = 0;
                    for (int i = 0; i < channelNumber; i++)
                    {
                        index += entity.RedundancyMappings[i].EndChannel - entity.RedundancyMappings[i].StartChannel + 1;
                    }

                    for (int count = 0; count < entity.RedundancyMappings[channelNumber].EndChannel - entity.RedundancyMappings[channelNumber].StartChannel + 1; count++)
                    {
                        var outputPortConfig = entity.EntityConfiguration!.AvbInterfaceConfigurations[0].OutputStreamPortConfiguration;
                        var channelNameIndex = GetChannelNameIndex(outputPortConfig, channelNumber);
                        SetChannelNameInSupportedChannelConfigurations(outputPortConfig, channelNameIndex, index + count, newChannelName);
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; no caller observes the failure.
                Log.Error($"Channel name mappings changed: error while renaming channel (EntityId={entityId}): {ex}");
            }
        });
    }

    /// <summary>
    /// Changed entity settings (supported channel configurations, max sample rate): call ReloadEntityConfiguration.
    ///
    /// Note: EntitySettingsChangedHandler only accepts Action, so we need the ThreadPool worker here -
    /// ReloadEntityConfiguration is async since it might call SetEntityName (which calls native code - blocking).
    /// We assume no result is needed here and log exceptions.
    /// </summary>
    [ExcludeFromCodeCoverage]
    private void OnEntitySettingsChanged(object? sender, EntityConfigurationEvent entityConfigurationEvent)
    {
        Log.Trace($"After settings changed - Entity settings changed! (EntityId={entityConfigurationEvent.EntityId})");
        // The async lambda runs on a pool thread, and its try/catch is the only place where its
        // exceptions are observed.
        ThreadPool.QueueUserWorkItem(async void (_) =>
        {
            try
            {
            // Both controllers start reloading the same entity at once; neither waits for the
            // other.
            var tasks = _controllers.Select(controller => controller.ReloadEntityConfiguration(entityConfigurationEvent.EntityId)).ToList();
            // If either reload throws, WhenAll rethrows and the catch below logs it instead of the
            // result check.
            var results = await Task.WhenAll(tasks);
            // Only controller 0's code decides success, so a nonzero code from controller 1 alone
            // is not logged.
            var result = results[0]; // primary result
            if (result != 0)
            {
                Log.Error($"After settings changed - Entity settings changed: error while reloading entity configuration (EntityId={entityConfigurationEvent.EntityId}): {result}");
            }
            else
            {
                Log.Trace($"After settings changed - Entity settings changed: successfully reloaded entity configuration (EntityId={entityConfigurationEvent.EntityId})");
            }
            }
            catch (Exception ex)
            {
                Log.Error($"After settings changed - Entity settings changed: exception while reloading entity configuration (EntityId={entityConfigurationEvent.EntityId}): {ex}");
            }
        });
    }

    /// <summary>
    /// Simple implementation of IRedundantAvdeccEntitiesController.EnumerateControllers - only for internal usage.
    /// </summary>
    private List<AvdeccController> EnumerateControllers() => _controllers.Select(controller => controller.OwnedEntityModel.Controller).ToList();

    // Section: Implementation of IRedundantAvdeccEntitiesController
    public int InitEntityData()
    {
        // Codes are OR-combined, so the result is nonzero if either controller fails. Distinct
        // codes blend, for example 1 | 2 gives 3, which matches neither.
        var ret = 0;
        foreach (var controller in _controllers)
        {
            ret |= controller.InitEntityData();
        }

        // Applies the constructor's interface assignment again after both controllers are
        // initialised, with the same Follower and Reference roles.
        var config = ConfigurationManager.GetApplicationConfiguration();
        TrySetAvbInterface(0, config.RemoteRedundancyInterface, ConnectionRedundancyNodeState.Follower);
        TrySetAvbInterface(1, config.LocalRedundancyInterface, ConnectionRedundancyNodeState.Reference);

        return ret;
    }

    public int ClearEntityData()
    {
        // Return codes are OR-combined the same way as in InitEntityData.
        var ret = 0;
        foreach (var controller in _controllers)
        {
            ret |= controller.ClearEntityData();
        }

        // Configuration is fetched again for each removal. After this, channel-name and settings
        // changes are no longer handled by this instance.
        ConfigurationManager.GetApplicationConfiguration().EntitySettings.ChannelNameMappingsChanged -= OnChannelNameMappingsChanged;
        ConfigurationManager.GetApplicationConfiguration().EntitySettings.SettingsChanged -= OnEntitySettingsChanged;

        return ret;
    }

    /// <summary>
    /// The owned entity model comes from OwnedEntityDataStore rather than from either inner
    /// controller, so both controllers' lookups in this file share it.
    /// </summary>
    public IAvdeccOwnedEntityModel GetSharedOwnedEntityModel()
        => OwnedEntityDataStore.GetAvdeccOwnedEntityModel();

    public AvdeccEntity? GetAvdeccEntity(ulong entityId)
    {
        // Returns null rather than throwing for an unknown entityId.
        return GetSharedOwnedEntityModel().TryGetAvdeccEntity(entityId, out var entity) ? entity : null;
    }

    // Section: Implementation of IAvdeccEntitiesDataStore
    [ExcludeFromCodeCoverage] // wrapper method
    public event EventHandler<AvdeccController> ControllerAdded
    {
        // Subscribers are kept in rd, which OnControllerAdded invokes with this instance as
        // sender.
        add => rd += value;
        remove => rd -= value;
    }

    /// <summary>
    /// This wrapper and those below read only from controller 0; controller 1's data store is never
    /// consulted by them.
    /// </summary>
    [ExcludeFromCodeCoverage] // wrapper method
    public IReadOnlyDictionary<ulong, AvdeccController> SvdcGetAllControllers()
        => _controllers[0].AvdeccEntitiesDataStore.SvdcGetAllControllers();

    /// <summary>
    /// Arguments, including throwIfNoInfo and doRetry, are forwarded unchanged, so exception
    /// behaviour is that of controller 0's data store.
    /// </summary>
    [ExcludeFromCodeCoverage] // wrapper method
    [DebuggerHidden]
    public IAvdeccEntity? GetEntity(ulong entityId, bool throwIfNoInfo = false, bool doRetry = true)
        => _controllers[0].AvdeccEntitiesDataStore.GetEntity(entityId, throwIfNoInfo, doRetry);

    [ExcludeFromCodeCoverage] // wrapper method
    [DebuggerHidden]
    public async Task<IAvdeccEntity?> TryGetEntityAsync(ulong entityId, bool throwIfNoInfo = false)
        => await _controllers[0].AvdeccEntitiesDataStore.TryGetEntityAsync(entityId, throwIfNoInfo);
    
    /// <summary>
    /// The out value and the bool come straight from controller 0; entities known only to
    /// controller 1 report false.
    /// </summary>
    [ExcludeFromCodeCoverage] // wrapper method
    public bool TryGetEntity(ulong entityId, [MaybeNullWhen(false)] out IAvdeccEntity entity, bool throwIfNoInfo = false, bool doRetry = true)
        => _controllers[0].AvdeccEntitiesDataStore.TryGetEntity(entityId, out entity, throwIfNoInfo, doRetry);

    [ExcludeFromCodeCoverage] // wrapper method
    public async Task<EntityListenerConfiguration> GetListenerConfigurationAsync(ulong entityId)
        => await _controllers[0].AvdeccEntitiesDataStore.GetListenerConfigurationAsync(entityId);

    [ExcludeFromCodeCoverage] // wrapper method
    public async Task<EntityTalkerConfiguration> GetTalkerConfigurationAsync(ulong entityId)
        => await _controllers[0].AvdeccEntitiesDataStore.GetTalkerConfigurationAsync(entityId);

    [ExcludeFromCodeCoverage] // wrapper method
    public PreloadedEntityData GetPreloadedEntityData(ulong entityId)
        => _controllers[0].AvdeccEntitiesDataStore.GetPreloadedEntityData(entityId);

    [ExcludeFromCodeCoverage] // wrapper method
    public IDictionary<ulong, PreloadedEntityData> GetAllPreloadedEntityData()
        => _controllers[0].AvdeccEntitiesDataStore.GetAllPreloadedEntityData();

    /// <summary>
    /// Merges both controllers' entities. On a duplicate id the first controller's object wins: if
    /// both hold id 5, controller 0's entity is returned.
    /// </summary>
    public IReadOnlyDictionary<ulong, IAvdeccEntity> GetAllEntities()
    {
        var mergedEntities = new Dictionary<ulong, IAvdeccEntity>();
        foreach (var entityController in _controllers)
        {
            var entities = entityController.GetAllEntities();
            foreach ((var entityId, var entity) in entities)
            {
                // ContainsKey keeps the first entry, because Dictionary.Add would throw on a
                // duplicate key.
                if (!mergedEntities.ContainsKey(entityId))
                {
                    mergedEntities.Add(entityId, entity);
                }
            }
        }

        return mergedEntities;
    }
    
    /// <summary>
    /// Queries the controllers one after another, not at once; like GetAllEntities, controller 0's
    /// configuration wins for an id both return.
    /// </summary>
    public async Task<Dictionary<ulong, IEntityConfiguration>> GetAllEntityConfigurationsAsync()
    {
        Dictionary<ulong, IEntityConfiguration> mergedEntityConfigurations = new();
        foreach (var controller in _controllers)
        {
            Dictionary<ulong, IEntityConfiguration> entityConfigurations = await controller.GetAllEntityConfigurationsAsync();
            foreach ((ulong entityId, IEntityConfiguration entityConfiguration) in entityConfigurations)
            {
                if (!mergedEntityConfigurations.ContainsKey(entityId))
                {
                    mergedEntityConfigurations.Add(entityId, entityConfiguration);
                }
            }
        }

        return mergedEntityConfigurations;
    }

    /// <summary>
    /// Writes the same configuration object and hints to both controllers, in index order.
    /// </summary>
    public void SetEntityConfiguration(ulong entityId, IEntityConfiguration entityConfiguration, IDictionary<string, string>? hints)
    {
        foreach (var controller in _controllers)
        {
            controller.SetEntityConfiguration(entityId, entityConfiguration, hints);
        }
    }
    
    /// <summary>
    /// Contains no await, so it runs synchronously and returns a completed task. Hints are always
    /// null here, unlike SetEntityConfiguration.
    /// </summary>
    public async Task SetAllEntityConfigurationsAsync(IDictionary<ulong, IEntityConfiguration> entityConfigurations)
    {
        foreach (var controller in _controllers)
        {
            foreach ((ulong entityId, IEntityConfiguration entityConfiguration) in entityConfigurations)
            {
                controller.SetEntityConfiguration(entityId, entityConfiguration, null);
            }
        }
    }
    
    // Section: Implementation of IPendingOperationDataStore
    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChange
    {
        // Subscribers are kept in rc; this accessor only adds and removes them.
        add => rc += value;
        remove => rc -= value;
    }

    /// <summary>
    /// Each controller's task is waited on synchronously with Result, in order. Both lists are
    /// concatenated without deduplication, and the combined list is wrapped in an already completed
    /// task.
    /// </summary>
    public Task<IReadOnlyList<PendingOperation>> EnumeratePendingOperationsAsync()
    {
        // get all pending operations from both controllers and merge them
        var mergedPendingOperations = new List<PendingOperation>();
        foreach (var entityController in _controllers)
        {
            var pendingOperations = entityController.PendingOperationDataStore.EnumeratePendingOperationsAsync().Result;
            mergedPendingOperations.AddRange(pendingOperations);
        }

        return Task.FromResult((IReadOnlyList<PendingOperation>) mergedPendingOperations);
    }

    // Section: Implementation of IAvdeccEntitiesController

    public async Task<int> ReloadEntityConfiguration(ulong entityId)
    {
        // Like every method in this section, forwards to the matching Shared method and returns
        // its integer result unchanged.
        return await SharedReloadEntityConfiguration(entityId);
    }

    public async Task<int> UpdateWindowsAudioEndpointAsync(ulong entityId, AvdeccServiceModel.AvdeccServiceModelService.AvdeccServiceModelServiceClient client)
    {
        return await SharedLookupWindowsAudioEndpointAsync(entityId, client);
    }

    public async Task<int> ClearWindowsAudioEndpointAsync(ulong entityId, AvdeccServiceModel.AvdeccServiceModelService.AvdeccServiceModelServiceClient client)
    {
        return await SharedClearWindowsAudioEndpointAsync(entityId, client);
    }

    public async Task<int> UpdateDeviceManufacturerName(ulong entityId, string newDeviceManufacturerName)
    {
        return await SharedUpdateDeviceManufacturerName(entityId, newDeviceManufacturerName);
    }

    /// <summary>
    /// Calls GetFirmwareUpgradableEntities(ushort?) on each controller and returns the first non-empty result (falling back to first empty result).
    /// </summary>
    public async Task<IEnumerable<IFirmwareUpgradeSetItem>> GetFirmwareUpgradableEntities(ushort? controllerId = null)
    {
        // Per the summary, picking the first non-empty result across controllers is done inside
        // SharedGetFirmwareUpgradableEntities.
        return await SharedGetFirmwareUpgradableEntities(controllerId);
    }

    /// <summary>
    /// Called by IPC Controller to upgrade the firmware for an entity.
    /// </summary>
    public async Task<int> UpgradeEntityFirmware(ulong entityId, string upgradeImagePath, byte[] calculatedHashOfUpgradeImage, IProgress<FirmwareUpgradeProgressData> progress, CancellationToken cancellationToken)
    {
        return await SharedUpgradeEntityFirmware(entityId, upgradeImagePath, calculatedHashOfUpgradeImage, progress, cancellationToken);
    }

    /// <summary>
    /// Called by IPC Controller to upgrade the firmware for a group of entities.
    /// </summary>
    public async Task<int> UpgradeEntityGroupFirmware(string groupName, string upgradeImagePath, byte[] calculatedHashOfUpgradeImage, IProgress<FirmwareUpgradeProgressData> progress, CancellationToken cancellationToken)
    {
        return await SharedUpgradeEntityGroupFirmware(groupName, upgradeImagePath, calculatedHashOfUpgradeImage, progress, cancellationToken);
    }

    public async Task<int> SetEntityName(ulong entityId, string name)
    {
        return await SharedSetEntityName(entityId, name);
    }

    public async Task<int> SetEntityGroupName(string groupName, string name)
    {
        return await SharedSetEntityGroupName(groupName, name);
    }

    public async Task<int> RenameStream(int streamOutput, int streamNumber, string name)
    {
        return await SharedRenameStream(streamOutput, streamNumber, name);
    }

    public async Task<int> SetChannelName(int streamOutput, int streamChannel, int streamNumber, string name)
    {
        return await SharedSetChannelName(streamOutput, streamChannel, streamNumber, name);
    }

    public async Task<int> AddChannelMapping(int streamOutput, int streamChannel, int streamNumber, int mappingIndex, int fromIndex, int toIndex)
    {
        return await SharedAddChannelMapping(streamOutput, streamChannel, streamNumber, mappingIndex, fromIndex, toIndex);
    }

    public async Task<int> RemoveChannelMapping(int streamOutput, int streamChannel, int streamNumber, int mappingIndex, int fromIndex, int toIndex)
    {
        return await SharedRemoveChannelMapping(streamOutput, streamChannel, streamNumber, mappingIndex, fromIndex, toIndex);
    }

    public async Task<int> SetFormat(int streamOutput, int streamChannel, int streamNumber, int formatIndex)
    {
        return await SharedSetFormat(streamOutput, streamChannel, streamNumber, formatIndex);
    }

    public async Task<int> SetSamplingRate(byte audioUnitSelector, double samplingRate)
    {
        return await SharedSetSamplingRate(audioUnitSelector, samplingRate);
    }

    public async Task<int> SetClockSource(byte audioUnitSelector, ClockSourceFreq newClockSourceFreq)
    {
        return await SharedSetClockSource(audioUnitSelector, newClockSourceFreq);
    }

    public async Task<int> GetClockSourceLockStatus(ulong entityId, byte audioUnitId, bool cached)
    {
        return await SharedGetClockSourceLockStatus(entityId, audioUnitId, cached);
    }

    public async Task<int> AcquireEntity(ulong entityId)
    {
        return await SharedAcquireEntity(entityId);
    }

    public async Task<int> ReleaseEntity(ulong entityId)
    {
        return await SharedReleaseEntity(entityId);
    }

    public async Task<int> LockEntity(ulong entityId)
    {
        return await SharedLockEntity(entityId);
    }

    public async Task<int> UnlockEntity(ulong entityId)
    {
        return await SharedUnlockEntity(entityId);
    }

    public async Task<int> EnableStream(int streamOutput, int streamConnection, int streamNumber)
    {
        return await SharedEnableStream(streamOutput, streamConnection, streamNumber);
    }

    public async Task<int> DisableStream(int streamOutput, int streamConnection, int streamNumber)
    {
        return await SharedDisableStream(streamOutput, streamConnection, streamNumber);
    }

    public async Task<int> ConnectStream(int streamOutput, int streamConnection, int streamNumber, bool forceFastConnect)
    {
        return await SharedConnectStream(streamOutput, streamConnection, streamNumber, forceFastConnect);
    }

    public async Task<int> DisconnectStream(int streamOutput, int streamNumber)
    {
        return await SharedDisconnectStream(streamOutput, streamNumber);
    }

    public async Task<int> SetStreamInfoFlagsEx(int streamOutput, uint set, uint clear, AvdeccControllerType? controllerType = null)
    {
        return await SharedSetStreamInfoFlagsEx(streamOutput, set, clear, controllerType);
    }

    public async Task<int> GetStreamInfoFlagsEx(ulong entityId, ushort streamIndex, int streamOutput, bool cached, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetStreamInfoFlagsEx(entityId, streamIndex, streamOutput, cached, controllerType);
    }

    public async Task<int> SetStreamInfoFlags(int streamOutput, uint set, uint clear)
    {
        return await SharedSetStreamInfoFlags(streamOutput, set, clear);
    }

    public async Task<int> GetStreamInfoFlags(ulong entityId, ushort streamIndex, int streamOutput, bool cached)
    {
        return await SharedGetStreamInfoFlags(entityId, streamIndex, streamOutput, cached);
    }

    public async Task<int> GetEntityCounters(ulong entityId, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetEntityCounters(entityId, controllerType);
    }

    public async Task<int> GetAvbInterfaceCounters(ulong entityId, ushort avbInterfaceIndex, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetAvbInterfaceCounters(entityId, avbInterfaceIndex, controllerType);
    }

    public async Task<int> GetClockDomainCounters(ulong entityId, ushort clockDomainIndex, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetClockDomainCounters(entityId, clockDomainIndex, controllerType);
    }

    public async Task<int> GetStreamInputCounters(ulong entityId, ushort streamIndex, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetStreamInputCounters(entityId, streamIndex, controllerType);
    }

    public async Task<int> GetStreamOutputCounters(ulong entityId, ushort streamIndex, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetStreamOutputCounters(entityId, streamIndex, controllerType);
    }

    public async Task<int> GetMemoryObjectLengthAsync(ulong entityId, ushort configurationIndex, ushort memoryObjectIndex, AvdeccControllerType? controllerType = null)
    {
        return await SharedGetMemoryObjectLength(entityId, configurationIndex, memoryObjectIndex, controllerType);
    }

    public async Task<int> ReadDeviceMemory(ulong entityId, ushort configurationIndex, ushort descriptorIndex, ulong address, ulong length, byte[] memoryBuffer, bool useSecureTransmit, int? lengthToTransmit, AvdeccControllerType? controllerType = null)
    {
        return await SharedReadDeviceMemory(entityId, configurationIndex, descriptorIndex, address, length, memoryBuffer, useSecureTransmit, lengthToTransmit, controllerType);
    }

    // Section: Implementation of RedundantControllerOnlineStateManager

    public override void SetOnlineState(bool newOnlineState, _DiagnosticInfo diagnosticInfo = default)
    {
        // The base state is set first, then each controller in order, so the base already holds
        // the new state while the controllers are updated.
        base.SetOnlineState(newOnlineState, diagnosticInfo);
        foreach (var controller in _controllers)
        {
            controller.SetOnlineState(newOnlineState, diagnosticInfo);
        }
    }

    public override void SetLocalRedundancyNodeState(ConnectionRedundancyNodeState newRedundancyNodeState, _DiagnosticInfo diagnosticInfo = default)
    {
        // Same order as SetOnlineState: base first, then both controllers.
        base.SetLocalRedundancyNodeState(newRedundancyNodeState, diagnosticInfo);
        foreach (var controller in _controllers)
        {
            controller.SetLocalRedundancyNodeState(newRedundancyNodeState, diagnosticInfo);
        }
    }

    public override void SetRemoteRedundancyNodeState(ConnectionRedundancyNodeState newRedundancyNodeState, _DiagnosticInfo diagnosticInfo = default)
    {
        // Same order as SetOnlineState: base first, then both controllers.
        base.SetRemoteRedundancyNodeState(newRedundancyNodeState, diagnosticInfo);
        foreach (var controller in _controllers)
        {
            controller.SetRemoteRedundancyNodeState(newRedundancyNodeState, diagnosticInfo);
        }
    }

    public override bool TrySetAvbInterface(ushort avbInterfaceIndex, string? macAddress, ConnectionRedundancyNodeState? desiredNodeState, string? deviceId = null)
    {
        // Only the base result is returned; the inner controllers' results are ignored.
        var ret = base.TrySetAvbInterface(avbInterfaceIndex, macAddress, desiredNodeState, deviceId); // Do not return immediately for _follower.
        foreach (var controller in _controllers)
        {
            controller.TrySetAvbInterface(avbInterfaceIndex, macAddress, desiredNodeState, deviceId);
        }

        return ret;
    }

    // Section: Controller override methods

    [ExcludeFromCodeCoverage]
    private async void OnControllerAdded(object? sender, AvdeccController added)
    {
        // rd holds ControllerAdded subscribers; they are notified before any redundancy handling.
        if (rd != null)
        {
            rd(this, added);
        }

        // The constant is always true, so the block below always runs.
        const bool redundantAndNotFastConnect = true;
        if (redundantAndNotFastConnect)
        {
            var newEntityId = added.EntityModelId;
            AvdeccController? existing;
            // True if either controller's enumeration already contains the new entity id. The
            // captured variable existing is overwritten by each lookup and not read afterwards.
            bool foundController = _controllers.Any(predicate: tc => tc.EnumerateControllers().TryGetValue(newEntityId, out existing));
            // QueueAfterControllerAdded is async void and is not awaited, so this handler returns
            // before the connection scan finishes.
            if (!foundController)
            {
                // Controller for other interface is not yet known. Try MsrpStreamReservationServer - maybe controller is advertising?
                // But we cannot guarantee that our MsrpServer is not using the interface in use.
                // The only thing we can do is to make sure not to send our stream enumeration too often ...
                QueueAfterControllerAdded(newEntityId);
            }
        }
    }

    /// <summary>
    /// Describes one reference-side connection: the talker stream being examined, the listener
    /// entity connected to it, and that listener's current configuration.
    /// </summary>
    private struct ReferenceConnectionFields
    {
        public IAvdeccStream Stream;
        public IAvdeccEntity ListenerEntity;
        public EntityConfiguration ListenerEntityConfiguration;
    }
    
    /// <summary>
    /// Pairs reference-side fields with the matching stream, entity and configuration on the other,
    /// redundant listener; built by GetMappingFields.
    /// </summary>
    private struct RedundancyMappingFields
    {
        public ReferenceConnectionFields ReferenceFields;
        public IAvdeccStream OtherStream;
        public IAvdeccEntity OtherListenerEntity;
        public EntityConfiguration OtherListenerEntityConfiguration;
    }

    /// <summary>
    /// Talker entity, its configuration and its AVB interface configurations, as resolved by
    /// GetTalkerConfiguration from a stream's redundancy mapping.
    /// </summary>
    private struct TalkerConfigurationFields
    {
        public IAvdeccEntity TalkerEntity;
        public EntityConfiguration TalkerEntityConfiguration;
        public AvbInterfaceConfiguration[] TalkerAvbInterfaceConfigurations;
    }

    /// <summary>
    /// Scans a newly added entity's connected talker streams for listeners with redundancy
    /// followers and sets or clears their redundant connection data. It returns early if the entity
    /// is unknown, has no valid configuration, or is not a talker.
    /// </summary>
    private async void QueueAfterControllerAdded(ulong entityId)
    {
        Log.Trace($"AfterControllerAdded: entityId={entityId.ToString("x16")}");
        // All lookups below, including for listeners and talkers, go through this one shared owned
        // model.
        var redundantAvdeccEntitiesDataStore = GetSharedOwnedEntityModel();

        if (!redundantAvdeccEntitiesDataStore.TryGetAvdeccEntity(entityId, out var newEntity))
        {
            Log.Error($"AfterControllerAdded: Redundant entity not found, entityId={entityId.ToString("x16")}");
            return;
        }
            
        Log.Trace($"AfterControllerAdded: Redundant entity {newEntity.ControllerId} {entityId.ToString("x16")} (isRunning={newEntity.IsRunning}, isRegistered={newEntity.IsRegistered})");
        // Compares with false explicitly, so only a definite false ends the scan here.
        if (newEntity.EntityConfigurationValid == false)
        {
            // no talker entity info => we can end immediately here, this is by definition a non-matching connection
            Log.Trace($"AfterControllerAdded: Got no entityConfigurationValid info (yet). entityId={entityId.ToString("x16")}");
            return;
        }

        // doContinue is reset at the start of each pass and set again only by the catch for a
        // modified collection, which restarts the whole scan.
        bool doContinue = true;
        while (doContinue)
        {
            try
            {
                doContinue = false;
                Log.Trace($"AfterControllerAdded: Checking connections for entity {newEntity.ControllerId} {entityId.ToString("x16")}");

                // check whether it is a talker entity
                if (newEntity.EntityConfiguration!.TalkerConfiguration == null)
                {
                    Log.Trace($"AfterControllerAdded: Got non-talker entity - doing nothing. (entity {newEntity.ControllerId} {newEntity.Id.ToString("x16")})");
                    return;
                }

                Log.Trace($"AfterControllerAdded: Got Redundant entity with talker config, checking for matching connections (entity {newEntity.ControllerId} {entityId.ToString("x16")})\n" + AvdeccHelper.DescribeEntity(newEntity));

                var streamsFound = false;
                // is talker with redundancy entries - check all connections
                var talkerConfig = newEntity.EntityConfiguration.TalkerConfiguration;
                // Key-value deconstruction; only the port values are used.
                foreach ((var _, var talkerStreamPort) in talkerConfig.StreamPorts)
                {
                    foreach (var talkerStream in talkerStreamPort.Value.Streams)
                    {
                        var refConnectionFields = new ReferenceConnectionFields
                        {
                            Stream = talkerStream.Value
                        };

                        // Only connected talker streams are checked; any other state is logged and
                        // skipped.
                        if (talkerStream.Value.State != ConnectionState.Connected)
                        {
                            Log.Trace($"AfterControllerAdded: Not connected: {newEntity.ControllerId} {newEntity.Id.ToString("x16")}, stream={talkerStream}");
                            continue;
                        }

                        // Each listener connection of the talker stream is checked on its own.
                        foreach ((var _, var listenerConnection) in talkerStream.Value.ListenerConnections)
                        {
                            // The listener entity id is taken from the connection's
                            // TalkerFullyQualifiedIndex.
                            var listenerEntityId = listenerConnection.TalkerFullyQualifiedIndex.EntityModelId;
                            // The out argument writes straight into the struct field, so the same
                            // refConnectionFields is reused for every listener of this stream.
                            if (!redundantAvdeccEntitiesDataStore.TryGetAvdeccEntity(listenerEntityId, out refConnectionFields.ListenerEntity!))
                            {
                                Log.Error($"AfterControllerAdded: Listener entity {listenerEntityId.ToString("x16")} not found!");
                                continue;
                            }

                            // Three skips follow: a listener with no configuration, no redundancy
                            // follower, or no listener stream ports is not handled.
                            if (refConnectionFields.ListenerEntity.EntityConfiguration == null)
                            {
                                Log.Trace($"AfterControllerAdded: Listener entity {listenerEntityId.ToString("x16")} has no entity configuration!");
                                continue;
                            }

                            if (refConnectionFields.ListenerEntity!.RedundancyFollower == null)
                            {
                                Log.Trace($"AfterControllerAdded: Listener entity {listenerEntityId.ToString("x16")} has no redundancy follower!");
                                continue;
                            }

                            // The listener's current configuration is stored before the listener
                            // config is read from it.
                            refConnectionFields.ListenerEntityConfiguration = GetCurrentEntityConfiguration(refConnectionFields.ListenerEntity);
                            var listenerConfig = refConnectionFields.ListenerEntityConfiguration.ListenerConfiguration;

                            if (listenerConfig?.ListenerStreamPorts == null)
                            {
                                Log.Trace($"AfterControllerAdded: Listener entity {listenerEntityId.ToString("x16")} has no listener config!");
                                continue;
                            }

                            var listenerDescription = AvdeccHelper.GetEntityDescription(refConnectionFields.ListenerEntity);
                            Log.Trace($"AfterControllerAdded: Got Listener {refConnectionFields.ListenerEntity.ControllerId} {listenerDescription}\n" + AvdeccHelper.DescribeEntity(refConnectionFields.ListenerEntity));

                            // First pass: a listener stream matches when its talker stream index
                            // equals the talker stream's key and its talker unique id equals the
                            // connection's. Each match is processed.
                            var foundStream = false;
                            foreach ((_, var listenerStreamPort) in listenerConfig.ListenerStreamPorts)
                            {
                                foreach ((_, var listenerStream) in listenerStreamPort.Value.Streams)
                                {
                                    if (talkerStream.Key != listenerStream.TalkerStreamIndex ||
                                        listenerConnection.TalkerFullyQualifiedIndex.UniqueId != listenerStream.TalkerFullyQualifiedIndex.UniqueId)
                                    {
                                        continue;
                                    }

                                    foundStream = true;
                                    SetRedundantConnectionData(redundantAvdeccEntitiesDataStore, refConnectionFields, listenerStream, listenerDescription);
                                }
                            }

                            // At least one direct match was handled, so the fallback scan is
                            // skipped for this listener.
                            if (foundStream)
                            {
                                continue;
                            }

                            Log.Trace($"AfterControllerAdded: Matching connection not found in Listener {refConnectionFields.ListenerEntity.ControllerId} {listenerDescription}");

                            // Fallback pass: every listener stream is checked against its own
                            // talker entity, even when it refers to another talker.
                            foreach ((_, var listenerStreamPort) in listenerConfig.ListenerStreamPorts)
                            {
                                foreach ((_, var listenerStream) in listenerStreamPort.Value.Streams)
                                {
                                    // A talker not found in the owned model is skipped without
                                    // logging.
                                    var tciEntity = redundantAvdeccEntitiesDataStore.GetEntity(listenerStream.TalkerFullyQualifiedIndex.EntityModelId);
                                    if (tciEntity == null)
                                    {
                                        // assume it is unknown/unreachable talker entity
                                        continue;
                                    }

                                    var tciEntityConfiguration = GetCurrentEntityConfiguration(tciEntity);
                                    var tciTalkerConfiguration = tciEntityConfiguration.TalkerConfiguration;
                                    if (tciTalkerConfiguration == null)
                                    {
                                        Log.Error($"AfterControllerAdded: TalkerStream not found in {AvdeccHelper.GetEntityDescription(tciEntity)}:\n" + AvdeccHelper.DescribeEntity(tciEntity));
                                        continue;
                                    }

                                    // While the redundant pair is at fault or not matching, only
                                    // this listener stream's redundancy is cleared; no connection
                                    // is set.
                                    if (redundantAvdeccEntitiesDataStore.AtFault || !redundantAvdeccEntitiesDataStore.ThisAndOtherMatching)
                                    {
                                        // regular result - but only if not redundant pair at fault or not matching ...
                                        ClearEntityRedundancy(redundantAvdeccEntitiesDataStore, refConnectionFields.ListenerEntity, [listenerStream], reason: "talker stream not found (#1)");
                                        continue;
                                    }

                                    // The listener's talker stream index must exist among the
                                    // talker's stream outputs; otherwise the stream is logged and
                                    // skipped.
                                    if (!tciTalkerConfiguration.StreamOutputs.TryGetValue(listenerStream.TalkerStreamIndex, out var outputStream))
                                    {
                                        Log.Error($"AfterControllerAdded: TalkerStream (index {listenerStream.TalkerStreamIndex}) not found in Redundant entity {tciEntity.ControllerId} {AvdeccHelper.GetEntityDescription(tciEntity)}:\n" + AvdeccHelper.DescribeEntity(tciEntity));
                                        continue;
                                    }

                                    Log.Trace($"AfterControllerAdded: Found outputStream in Redundant entity {tciEntity.ControllerId} {AvdeccHelper.GetEntityDescription(tciEntity)} - setting connection");

                                    // The listener configuration is fetched again right before
                                    // use, so a change since the earlier fetch is picked up.
                                    refConnectionFields.ListenerEntityConfiguration = GetCurrentEntityConfiguration(refConnectionFields.ListenerEntity);
                                    SetRedundantConnectionData(redundantAvdeccEntitiesDataStore, refConnectionFields, listenerStream, listenerDescription);
                                }
                            }
                        }
                    }
                }

                if (!streamsFound)
                {
                    Log.Error("AfterControllerAdded: no stream found");
                }
                
                Log.Trace("AfterControllerAdded: done");
                // A full pass without exception ends the retry loop.
                break;
            }
            catch (Exception ex)
            {
                // Enumerating a collection that changes mid-loop raises InvalidOperationException
                // with this message. The scan then restarts from the first port, and work already
                // done in this pass may be repeated.
                if (ex is InvalidOperationException && ex.Message.Contains("Collection was modified"))
                {
                    Log.Trace("AfterControllerAdded: restart while on Collection was modified");
                    doContinue = true; // apparently, the collection was modified => retry loop
                    continue;
                }

                // Any other exception escapes this async void method, where no caller can catch
                // it.
                throw;
            }
        }
    }

    /// <summary>
    /// Connects redundant streams (if present). Clears entity redundancy info if no matching redundancy entry found.
    /// </summary>
    private void SetRedundantConnectionData(IAvdeccOwnedEntityModel redundantAvdeccEntitiesDataStore, ReferenceConnectionFields fields, AvdeccListener otherStream, string listenerDescription)
    {
        // Picks a reason from the pair state and the other stream, or builds connections when
        // there is none. Locked listeners then get the result, and a reason clears the other
        // listener's redundancy.
        Log.Trace($"SetRedundantConnectionData: for listener {listenerDescription}:");
        var allRedundantStreams = new List<IRedundantStreamConnection>();
        // GetMappingFields throws when the other listener, its configuration or the matching
        // stream is missing, which ends this method before any listener is updated.
        var streamMapping = GetMappingFields(redundantAvdeccEntitiesDataStore, listenerDescription, fields, otherStream);
        // Resolves the talker named by the reference stream's redundancy mapping.
        var talkerConfigFields = GetTalkerConfiguration(redundantAvdeccEntitiesDataStore, fields.Stream.RedundancyMappings!);

        string? reason;
        // Reasons are checked in a fixed order: at fault, then not matching, then other stream not
        // connected, then stream-index mismatch. Only the first that applies is recorded.
        if (redundantAvdeccEntitiesDataStore.AtFault)
        {
            reason = "IsAtFault"; // case #3
        }
        else if (!redundantAvdeccEntitiesDataStore.ThisAndOtherMatching)
        {
            // if the reference controller has detected a matching connection, but the fault controller has not, it is NOT a 'fault controller'
            // => resulting state is at least degraded ...
            reason = "NotThisAndOtherMatching"; // case #4
        }
        else if (streamMapping.OtherStream.State != ConnectionState.Connected)
        {
            reason = "OtherStreamNotConnected"; // case #5
        }
        else if (streamMapping.OtherStream.TalkerStreamIndex != fields.Stream.RedundancyMappings!.StreamIndex)
        {
            // case #1 - matching connection, but just the wrong stream index
            reason = $"OtherStreamRedundancyMappingsIndexMismatch ({streamMapping.OtherStream.TalkerStreamIndex} != {fields.Stream.RedundancyMappings!.StreamIndex})"; // case #1
        }
        else
        {
            // for each stream discovered in refConnection, connect all mappings, even if unreachable (need some way to store this connection_rx info before talker entity info arrived …)
            Log.Trace($"AfterControllerAdded: Trying to find matching streams in listener:{listenerDescription}, allMappings={allRedundantStreams.Count}, mappingsInThisStream={fields.Stream.RedundancyMappings!.Count}, mappingsInOtherStream={streamMapping.OtherStream?.RedundancyMappings?.Count ?? 0}");

            // Keeps adding connections while AddRedundantStreamConnection returns true, which
            // happens only when the reference-side TryConnect succeeds. Each successful call
            // appends connections to allRedundantStreams.
            while (AddRedundantStreamConnection(redundantAvdeccEntitiesDataStore, fields, streamMapping, talkerConfigFields, allRedundantStreams))
            {
            }

            // A null reason means no error: the collected connections are kept and nothing is
            // cleared below.
            reason = null; // no reason = no error
        }

        // a reason means something is wrong, do a clear of the .Follower (and also create redundancy for falsely matching talkers)
        if (reason != null)
        {
            // Emptying the list means locked listeners below receive an empty connected-stream set
            // instead of partial results.
            allRedundantStreams.Clear();
        }

        // aggregate matching streams
        foreach (var listener in new[] { fields.ListenerEntity, streamMapping.OtherListenerEntity })
        {
            // Only firmware-locked listeners, reference and other, have their follower updated;
            // any other state is skipped.
            if (listener!.LockedState != AvdeccEntity.FirmwareLockState.Locked)
            {
                continue;
            }

            var lf = listener.RedundancyFollower;
            // Both locked listeners receive the same list, with doMap true.
            lf!.SetConnectedStreams(allRedundantStreams, doMap: true);
            Log.Trace($"DataStore: Setting {lf.ToString(false)}");
        }

        if (reason != null)
        {
            Log.Trace($"SetRedundantConnectionData - no connection: {reason}");
            // Clears the other listener's follower and removes stream redundancy for every stream
            // on all its listener ports.
            ClearEntityRedundancy(redundantAvdeccEntitiesDataStore, streamMapping.OtherListenerEntity, streamMapping.OtherListenerEntityConfiguration.ListenerConfiguration!.ListenerStreamPorts!, reason);
        }
    }

    /// <summary>
    /// Resolves the other listener entity and, on the port with the reference stream's AVB
    /// interface index, its stream at otherStream's talker stream index. Every missing step logs
    /// and throws, so callers get complete fields or an exception.
    /// </summary>
    private RedundancyMappingFields GetMappingFields(IAvdeccOwnedEntityModel redundantAvdeccEntitiesDataStore, string listenerDescription, ReferenceConnectionFields fields, AvdeccListener otherStream)
    {
        // The other listener is looked up by otherStream's TalkerFullyQualifiedIndex entity id.
        var otherlistenerEntity = redundantAvdeccEntitiesDataStore.GetEntity(otherStream.TalkerFullyQualifiedIndex.EntityModelId);
        if (otherlistenerEntity == null)
        {
            Log.Error($"AfterControllerAdded: Expected other listener {listenerDescription} not found in DataStore!");
            throw new EntityNotFoundException(otherStream.TalkerFullyQualifiedIndex.EntityModelId);
        }

        var otherListenerEntityConfiguration = GetCurrentEntityConfiguration(otherlistenerEntity);
        if (otherListenerEntityConfiguration.ListenerConfiguration == null)
        {
            Log.Error($"AfterControllerAdded: Expected other listener (entity {otherlistenerEntity.ControllerId} {otherlistenerEntity.LogId}) configuration valid!");
            throw new EntityNotFoundException(otherStream.TalkerFullyQualifiedIndex.EntityModelId);
        }

        // An empty port list is reported as EntityNotFoundException, the same as a missing entity
        // or configuration.
        if (otherListenerEntityConfiguration.ListenerConfiguration.ListenerStreamPorts!.Count == 0)
        {
            Log.Error($"AfterControllerAdded: Expected other listener (entity {otherlistenerEntity.ControllerId} {otherlistenerEntity.LogId}) listener stream port list empty!");
            throw new EntityNotFoundException(otherStream.TalkerFullyQualifiedIndex.EntityModelId);
        }

        // The port is chosen by the reference stream's AVB interface index, so both listeners must
        // use the same interface index for that stream.
        var otherStreamPort = otherListenerEntityConfiguration.ListenerConfiguration.ListenerStreamPorts[fields.Stream.AvbInterfaceIndex];
        if (otherStreamPort.Streams == null)
        {
            Log.Error($"AfterControllerAdded: Expected other listener (entity {otherlistenerEntity.ControllerId} {otherlistenerEntity.LogId}) stream list missing!");
            throw new Exception("otherStreamPort.Streams == null");
        }

        // The TryGetValue result is ignored; a null out value below handles the miss.
        otherStreamPort.Streams.TryGetValue(otherStream.TalkerStreamIndex, out var otherListenerStream);
        if (otherListenerStream == null)
        {
            Log.Error($"AfterControllerAdded: Matching stream at position {otherStream.TalkerStreamIndex} not found in {listenerDescription}, stream={otherStream} - TODO this should not happen!");
            // This exception names the reference listener entity, not the other one.
            throw new EntityConfigurationMissingException(fields.ListenerEntity);
        }

        return new RedundancyMappingFields
        {
            ReferenceFields = fields,
            OtherStream = otherListenerStream,
            OtherListenerEntity = otherlistenerEntity,
            OtherListenerEntityConfiguration = otherListenerEntityConfiguration
        };
    }

    /// <summary>
    /// Builds the channel mappings between the base and redundant talker streams and, if streaming
    /// faults are reported, checks formats. It then connects the other listener and the reference
    /// listener. It returns true only when the reference connection succeeds, which makes
    /// SetRedundantConnectionData call it again.
    /// </summary>
    private bool AddRedundantStreamConnection(IAvdeccOwnedEntityModel redundantAvdeccEntitiesDataStore, ReferenceConnectionFields fields, RedundancyMappingFields streamMapping, TalkerConfigurationFields talkerConfigFields, List<IRedundantStreamConnection> allRedundantStreams)
    {
        // Each condition accepts either side's value, so a talker mapping matches whichever way
        // base and redundant are assigned. First throws InvalidOperationException when none
        // matches, and that exception is not one the retry catch handles.
        var talkerMapping = talkerConfigFields.TalkerEntity.RedundancyMappings!.First(map => (map.BaseEntityId == fields.Stream.FullyQualifiedStreamIndex.UniqueId || map.BaseEntityId == streamMapping.OtherStream.TalkerFullyQualifiedIndex.UniqueId)
                                                                                             && (map.BaseStreamIndex == fields.Stream.RedundancyMappings!.StreamIndex || map.BaseStreamIndex == streamMapping.OtherStream.TalkerStreamIndex)
                                                                                             && (map.RedundantEntityId == fields.Stream.FullyQualifiedStreamIndex.UniqueId || map.RedundantEntityId == streamMapping.OtherStream.TalkerFullyQualifiedIndex.UniqueId)
                                                                                             && (map.RedundantStreamIndex == fields.Stream.RedundancyMappings!.StreamIndex || map.RedundantStreamIndex == streamMapping.OtherStream.TalkerStreamIndex));

        // Base stream configuration on the talker, chosen by the reference stream's AVB interface
        // index and the mapping's BaseStreamIndex.
        var talkerStreamConfiguration = talkerConfigFields.TalkerAvbInterfaceConfigurations[fields.Stream.AvbInterfaceIndex].OutputStreamPortConfiguration!.StreamConfigurations[talkerMapping.BaseStreamIndex];

        // The redundant talker is looked up by RedundantEntityId and used with the null-forgiving
        // operator, so a missing entity fails in GetCurrentEntityConfiguration.
        var redundantTalkerEntity = redundantAvdeccEntitiesDataStore.GetEntity(talkerMapping.RedundantEntityId);
        var redundantTalkerEntityConfiguration = GetCurrentEntityConfiguration(redundantTalkerEntity!);
        var redundantTalkerAvbInterfaceConfiguration = redundantTalkerEntityConfiguration.AvbInterfaceConfigurations![fields.Stream.AvbInterfaceIndex];
        var redundantTalkerStreamConfiguration = redundantTalkerAvbInterfaceConfiguration.OutputStreamPortConfiguration!.StreamConfigurations[talkerMapping.RedundantStreamIndex];

        Log.Trace($"Found redundant talkerStreamConfiguration: {talkerMapping} {talkerStreamConfiguration} (stream {talkerMapping.BaseStreamIndex})");
        Log.Trace($"Found redundant redundantTalkerStreamConfiguration: {redundantTalkerStreamConfiguration} (stream {talkerMapping.RedundantStreamIndex})");

        // Incomplete connection records for reference (last argument 0) and other (last argument
        // 1); only the other record's index appears in a log below.
        var referenceConnection = new AvdeccIncompleteConnection(fields.ListenerEntity.Id, fields.ListenerEntity.ControllerId, fields.Stream.FullyQualifiedStreamIndex.StreamIndex, fields.Stream.AvbInterfaceIndex, 0);
        var otherConnection = new AvdeccIncompleteConnection(streamMapping.OtherListenerEntity!.Id, streamMapping.OtherListenerEntity.ControllerId, streamMapping.OtherStream.FullyQualifiedStreamIndex.StreamIndex, fields.Stream.AvbInterfaceIndex, 1);

        // if both talker streams KNOWN, map from reference and from follower - if not, try connecting streams anyway
        var streamMappings = (
            from streamMap in talkerMapping.StreamMappings
            where streamMap.BaseMappingIndex < talkerStreamConfiguration.StreamFormat.ChannelMappings.Count
            select new RedundantStreamMapping(streamMap,
                talkerStreamConfiguration.StreamFormat.ChannelMappings[streamMap.BaseMappingIndex],
                redundantTalkerStreamConfiguration.StreamFormat.ChannelMappings[streamMap.RedundantMappingIndex])).ToList();

        // For StreamingFault detect, we need to log the EntityId/ControllerId and stream index of the talker stream that has a different format than expected
        int refMappingIndex;
        // Format checks run only while the model reports a streaming fault; otherwise
        // refMappingIndex stays 0.
        if (redundantAvdeccEntitiesDataStore.StreamingFault)
        {
            // Check configuration mismatch
            Log.Trace($"AfterControllerAdded: StreamingFault: {fields.Stream.RedundancyMappings}, {streamMapping.OtherStream.RedundancyMappings}");
            
            int otherMappingIndex = 0;
            refMappingIndex = 0;
            // Checks the reference stream first, then the other stream; otherMappingIndex tells
            // the two passes apart in the mismatch message.
            foreach (var stream in new [] { fields.Stream, streamMapping.OtherStream }) {
                var mapping = stream.RedundancyMappings!;
                // Equals EndMapping.EndChannel. For StartChannel 4 and EndChannel 7: 4 + 7 - 4 =
                // 7.
                var endChannel = mapping.EndMapping!.StartChannel + mapping.EndMapping!.EndChannel - mapping.EndMapping!.StartChannel;
                // With only 7 mappings, index 7 does not exist, so the pair is marked at fault
                // with StreamingFault and the loop stops.
                if (mapping.Mappings!.Count <= endChannel) {
                    redundantAvdeccEntitiesDataStore.AtFault = true;
                    redundantAvdeccEntitiesDataStore.AtFaultReasons.Add(InFaultReason.StreamingFault);
                    Log.Info($"AfterControllerAdded: StreamingFault: mapping indexed by EndMapping not found; mapping={mapping}, StartChannel={mapping.EndMapping.StartChannel}, EndChannel={mapping.EndMapping.EndChannel} {stream.Description()}");

                    break; // exit loop and skip assertion in else clause
                }
                else
                {
                    // A missing talker entity or talker configuration stops detection for the
                    // remaining streams without setting a fault.
                    var tciEntity = redundantAvdeccEntitiesDataStore.GetEntity(stream.TalkerFullyQualifiedIndex.EntityModelId);
                    if (tciEntity == null) {
                        // unknown/unreachable talker entity: assume matching configuration
                        Log.Error($"AfterControllerAdded: Expected other listener {AvdeccHelper.GetEntityDescription(tciEntity)} not found in DataStore - skipping StreamingFault detection");
                        break;
                    }

                    var tciEntityConfiguration = GetCurrentEntityConfiguration(tciEntity);
                    var tciTalkerConfiguration = tciEntityConfiguration.TalkerConfiguration;
                    if (tciTalkerConfiguration == null) {
                        Log.Error($"AfterControllerAdded: Expected talker not found in {AvdeccHelper.GetEntityDescription(tciEntity)} - skipping StreamingFault detection");
                        break;
                    }

                    // The talker format is read at EndMapping.StartChannel in the talker output's
                    // audio mapping, chosen by the redundancy mapping's StreamIndex.
                    var indexInEndMapping = mapping.EndMapping.StartChannel;
                    var outputStream = tciTalkerConfiguration.StreamOutputs[mapping.StreamIndex];
                    // Packs StreamIndex into the bits above 16 and StreamChannel below. For
                    // StreamIndex 2 and StreamChannel 5 the value is 0x20005.
                    ulong format = outputStream.AudioMapping!.Mappings![indexInEndMapping].StreamIndex << 16 // some talkers report these fields wrongly
                                   | outputStream.AudioMapping!.Mappings![indexInEndMapping].StreamChannel;

                    int mappingIndex;
                    // Scans the StartMapping channel range for a position where the other stream's
                    // mapping and then this stream's mapping match the talker format.
                    for (mappingIndex = mapping.StartMapping!.StartChannel; mappingIndex <= mapping.StartMapping!.EndChannel; mappingIndex++)
                    {
                        Log.Trace($"AfterControllerAdded: Talker entity {fields.ListenerEntity.ControllerId}:{fields.ListenerEntity.Id.ToString("x16")} ({fields.ListenerEntity.LogId}) evaluates entity: {tciEntity.ControllerId}:{tciEntity.Id.ToString("x16")} (format=0x{format:x2})");
                        if (format == streamMapping.OtherStream.AudioMapping!.Mappings![mappingIndex].StreamIndex << 16 | streamMapping.OtherStream.AudioMapping!.Mappings![mappingIndex].StreamChannel)
                        {
                            var expectedMapping = stream.AudioMapping!.Mappings![mappingIndex];
                            if (format == (expectedMapping.StreamIndex << 16 | expectedMapping.StreamChannel)) {
                                // Sets mappingIndex to StartMapping.EndChannel. For index 3 and
                                // EndChannel 6: 3 + (6 - 3) = 6. After the break the check below
                                // sees 6, which is not greater, so no fault is raised.
                                mappingIndex += mapping.StartMapping.EndChannel - mappingIndex;
                                break;
                            }
                        }
                    }
                    
                    // Running past EndChannel means no position matched, so the pair is marked at
                    // fault and the loop stops.
                    if (mappingIndex > mapping.StartMapping.EndChannel)
                    { 
                        string mismatch = otherMappingIndex == 0 ? "format[endMapping.StartChannel] != talker.format[startMapping.StartChannel + index]" : "followerStream.format[endMapping.StartChannel] != referenceStream.format[startMapping.StartChannel + index]";
                        Log.Trace($"AfterControllerAdded: StreamingFault: {mismatch}");
                        redundantAvdeccEntitiesDataStore.AtFault = true;
                        redundantAvdeccEntitiesDataStore.AtFaultReasons.Add(InFaultReason.StreamingFault);
                        break;
                    }
                }

                otherMappingIndex = 1;
                // Advances the reference offset by each checked stream's width. Two streams of 4
                // channels each give 8 after both passes; an early break leaves it at the value
                // reached so far.
                refMappingIndex += numChannels(mapping);
            }
        }
        else {
            refMappingIndex = 0;
        }

        // Set by the other listener's TryConnect when that connection is attempted.
        IRedundantStreamConnection? numberedStreamConnection = null;
        // Reference index is the StreamIndex stored in the reference stream's mapping at
        // refMappingIndex.
        var refIndex = GetReferenceIndex(fields.Stream, refMappingIndex);

        Log.Trace($"Connecting other: {streamMapping.OtherListenerEntity.Id.ToString("x16")} (controller {streamMapping.OtherListenerEntity.ControllerId}) <- {streamMapping.OtherStream.TalkerFullyQualifiedIndex.EntityModelId.ToString("x16")} (stream {streamMapping.OtherStream.TalkerStreamIndex})");
        int? foundOtherIndex = null;
        // Finds the other stream's redundancy mapping that points back at the reference stream's
        // unique id and stream index; -1 if there is none.
        var otherIndex = streamMapping.OtherStream.RedundancyMappings!.FindIndex(predicate: m => m.FullyQualifiedIndex == fields.Stream.FullyQualifiedStreamIndex.UniqueId && m.StreamIndex == fields.Stream.FullyQualifiedStreamIndex.StreamIndex);
        // With no direct back-reference during a streaming fault, the search below matches by
        // format instead.
        if (redundantAvdeccEntitiesDataStore.StreamingFault && otherIndex == -1) {
            Log.Trace($"AfterControllerAdded: StreamingFault: No mapping found for stream {fields.Stream.FullyQualifiedStreamIndex.EntityModelId.ToString("x16")} in {streamMapping.OtherStream.TalkerFullyQualifiedIndex.EntityModelId.ToString("x16")}");
            
            for (otherIndex = 0; otherIndex < streamMapping.OtherStream.RedundancyMappings!.Count; otherIndex++)
            {
                var otherMapping = streamMapping.OtherStream.RedundancyMappings[otherIndex];
                // The talker mapping at the same position is only used for logging.
                var mapping = talkerConfigFields.TalkerEntity.RedundancyMappings![otherIndex];

                Log.Trace($"AfterControllerAdded: StreamingFault: Redundant OtherStream mappings entity={Tools.ConvertToHex(otherMapping.FullyQualifiedIndex)}, streamIndex={otherMapping.StreamIndex}, RedundancyMappings.Count={otherMapping.RedundancyMappings?.Count ?? 0}");       
                Log.Trace($"AfterControllerAdded: StreamingFault: Primary mapping in other entity FromIndex={mapping?.FromIndex}, numChannels={mapping?.NumberOfChannels}");
                
                // Compares the StreamIndex of the other mapping's last channel with the reference
                // stream's StreamIndex at refMappingIndex; the first equal one is taken.
                var otherFormatIndex = otherMapping.Mappings![numChannels(otherMapping) - 1].StreamIndex;
                var formatIndex = fields.Stream.RedundancyMappings!.Mappings![refMappingIndex].StreamIndex;
                if (otherFormatIndex == formatIndex) {
                    foundOtherIndex = otherIndex;
                    break;
                }
            }
            
            // No format match sets the pair at fault, and the other-side connection below is
            // skipped.
            if (foundOtherIndex == null) {
                Log.Trace($"AfterControllerAdded: StreamingFault: no mapping found for index {fields.Stream.RedundancyMappings!.Mappings![refMappingIndex].StreamIndex}");
                redundantAvdeccEntitiesDataStore.AtFault = true;
                redundantAvdeccEntitiesDataStore.AtFaultReasons.Add(InFaultReason.StreamingFault);
            }
        }

        // The other side is connected when there is no streaming fault, or when the format search
        // found a mapping.
        if (!redundantAvdeccEntitiesDataStore.StreamingFault || foundOtherIndex != null) {
            // The key joins the talker entity id, AVB interface index, reference stream index and
            // other stream index, so each stream pair has one Follower entry.
            var key = new StreamKey(fields.Stream.FullyQualifiedStreamIndex.EntityModelId,
                fields.Stream.AvbInterfaceIndex, fields.Stream.FullyQualifiedStreamIndex.StreamIndex,
                streamMapping.OtherStream.FullyQualifiedStreamIndex.StreamIndex);
            // A Follower entry is created only once per key; later calls reuse it.
            if (!redundantAvdeccEntitiesDataStore.Follower.Streams.ContainsKey(key))
            {
                redundantAvdeccEntitiesDataStore.Follower.Streams.Add(key,
                    new RedundaintStream(key, redundantAvdeccEntitiesDataStore.Follower.EntityId,
                        redundantAvdeccEntitiesDataStore.Follower.ControllerId, 
                        fields.Stream.FullyQualifiedStreamIndex.StreamIndex,
                        streamMapping.OtherStream.FullyQualifiedStreamIndex.StreamIndex));
            }

            // Reference entries are read by the same key; this code does not add them.
            var indices = redundantAvdeccEntitiesDataStore.Reference.Streams[key];
            var thisIndex = redundantAvdeccEntitiesDataStore.Follower.Streams[key];

            // otherIndex of -1 or 0 both use mapping 0, so a missing back-reference falls back to
            // the first mapping.
            bool otherOk = streamMapping.OtherListenerEntity.TryConnect(fields.Stream, mappingIndex: streamMapping.OtherStream.RedundancyMappings.Mappings![otherIndex <= 0 ? 0 : otherIndex].StreamIndex, streamConfiguration: redundantTalkerStreamConfiguration, streamMapping: streamMappings, out numberedStreamConnection);
            var numMapped = thisIndex.MappedFollowerIndices!.Count;
            Log.Trace($"Connecting {redundantAvdeccEntitiesDataStore.Follower.Streams}: -> {otherIndex} {key}-{streamMapping.OtherStream.RedundancyMappings.StreamIndex}/{redundantAvdeccEntitiesDataStore.Reference.Streams[key]}, refIndex={refIndex}-> {foundOtherIndex} {otherConnection.FullyQualifiedIndex}:{streamMapping.OtherStream.FullyQualifiedStreamIndex.StreamIndex}:{streamMapping.OtherStream.AvbInterfaceIndex} -> {numMapped}");
            // Since && binds tighter than ||, this fails when TryConnect failed, or when the first
            // mapping has fewer mapped follower indices than the reference stream's width, for
            // example 3 mapped for 4 channels.
            if (!otherOk || otherIndex == 0 && numMapped < numChannels(fields.Stream))
            {
                // Clearing and aborting happen only while some entity is running; otherwise the
                // reference connection is still attempted.
                if (redundantAvdeccEntitiesDataStore.AnyRunning)
                {
                    ClearEntityRedundancy(redundantAvdeccEntitiesDataStore, streamMapping.OtherListenerEntity, streamMapping.OtherListenerEntityConfiguration.ListenerConfiguration!.ListenerStreamPorts, "otherEntity TryConnect failed");
                    Log.Trace($"AfterControllerAdded: Connection with talker other entity not possible");
                    return false;
                }

                Log.Trace($"AfterControllerAdded: Connection with talker other entity not possible");
            }
        }

        // for the first referencing redundant stream
        var referenceOk = fields.ListenerEntity.TryConnect(streamMapping.OtherStream, mappingIndex: refIndex, streamConfiguration: redundantTalkerStreamConfiguration, streamMapping: streamMappings, out var redundantStreamConnection);
        Log.Trace($"Connecting {redundantStreamConnection}");
        // The other-side connection is added whether or not the reference connect succeeds.
        allRedundantStreams.Add(numberedStreamConnection!);

        if (referenceOk)
        {
            allRedundantStreams.Add(redundantStreamConnection!);
            // On success the other stream is given the reference stream's redundancy mappings and
            // mappings, so both streams refer to the same mapping data from now on.
            streamMapping.OtherStream.RedundancyMappings = streamMapping.ReferenceFields.Stream.RedundancyMappings;
            streamMapping.OtherStream.Mappings = streamMapping.ReferenceFields.Stream.Mappings;
            return true;
        }

        // If nothing is running, a failed reference connect returns false without clearing
        // anything.
        if (redundantAvdeccEntitiesDataStore.AnyRunning)
        {
            ClearEntityRedundancy(redundantAvdeccEntitiesDataStore, fields.ListenerEntity, [], "Connection with talker not possible"); // empty port list: an unreachable talker mapping stream cannot yet be told apart from a missing one, so the follower ports are kept
            Log.Trace($"Connection with talker not possible");
        }
        
        return false;
    }

    /// <summary>
    /// Resolves the talker entity by the mapping's FullyQualifiedIndex and reads its current
    /// configuration; a missing talker is passed on with the null-forgiving operator.
    /// </summary>
    private TalkerConfigurationFields GetTalkerConfiguration(IAvdeccOwnedEntityModel redundantAvdeccEntitiesDataStore, HugeRedundantStreamMapping mapping)
    {
        var talkerEntity = redundantAvdeccEntitiesDataStore.GetEntity(mapping.FullyQualifiedIndex);
        var talkerEntityConfiguration = GetCurrentEntityConfiguration(talkerEntity!);
        var talkerAvbInterfaceConfigurations = talkerEntityConfiguration.AvbInterfaceConfigurations!;
        
        return new TalkerConfigurationFields
        {
            TalkerEntity = talkerEntity!,
            TalkerAvbInterfaceConfigurations = talkerAvbInterfaceConfigurations,
            TalkerEntityConfiguration = talkerEntityConfiguration
        };
    }

    private void ClearEntityRedundancy(IAvdeccOwnedEntityModel redundantAvdeccEntitiesDataStore, IAvdeccEntity? listener, KeyedCollection<ushort, AvbInterfaceStreamPort>? otherListenerStreamPort, string? reason)
    {
        // A null listener gives a null LockedState, which is not Locked, so null and unlocked
        // listeners are left unchanged.
        if (listener?.LockedState != AvdeccEntity.FirmwareLockState.Locked)
        {
            return;
        }

        Log.Trace($"ClearEntityRedundancy: For listener {listener}, otherListenerStreamPort={otherListenerStreamPort}: reason={reason}");
        // The listener's follower loses all connected streams before per-stream redundancy is
        // removed.
        listener.RedundancyFollower?.ClearConnectedStreams();

        // An empty collection clears only the follower, as AddRedundantStreamConnection does; null
        // skips the loop the same way.
        if (otherListenerStreamPort != null)
        {
            foreach ((_, var streamPort) in otherListenerStreamPort!)
            {
                foreach ((_, var listenerStream) in streamPort.Streams!)
                {
                    // Removes redundancy for each listener stream's talker index and talker stream
                    // index across all given ports.
                    redundantAvdeccEntitiesDataStore.RemoveStreamRedundancy(listenerStream.TalkerFullyQualifiedIndex, listenerStream.TalkerStreamIndex);
                }
            }
        }
    }

    /// <summary>
    /// Returns the StreamIndex stored at mappingIndex in the stream's redundancy mappings; an index
    /// out of range throws.
    /// </summary>
    private static int GetReferenceIndex(AvdeccListener stream, int mappingIndex)
        => stream.RedundancyMappings!.Mappings![mappingIndex].StreamIndex;

    /// <summary>
    /// Channel width of the stream's EndMapping: StartChannel 2 and EndChannel 5 give 5 - 2 + 1 =
    /// 4.
    /// </summary>
    private static int numChannels(AvdeccTalker stream)
    {
        return stream.RedundancyMappings!.EndMapping!.EndChannel - stream.RedundancyMappings.EndMapping!.StartChannel + 1;
    }
}
