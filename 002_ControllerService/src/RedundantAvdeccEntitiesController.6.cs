/*
 * Fans each AVDECC entity operation out to the entity controllers in _controllers and merges their
 * answers into one result. Most methods pass two lambdas to shared helpers. The first is a
 * per-controller predicate, often a TryGetEntity check. The second starts the operation on that
 * controller. Results are then merged by taking the first, the maximum or a logical AND. Lock,
 * unlock, acquire and release first await the controllers. Only afterwards do they update the
 * shared per-entity lock state and online flag, under the ForLocking object. Entity snapshots come
 * back through GetEntity, which reads controllers in list order.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

namespace ControllerService;

/// <summary>
///     The RedundantAvdeccEntitiesController facilitates the handling of the three AvdeccEntitiesControllers working in
///     parallel.
/// </summary>
public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
{
    /// <summary>
    /// Connects every controller with the given key unlock command, refusing to start while any
    /// pending operation still waits for user acknowledgement. On success each controller gets
    /// OnConnected and the method returns true only if every controller returned true. On failure
    /// communication is paused, every controller is set offline and the exception is rethrown.
    /// </summary>
    public async Task<bool> StartConnectAvdeccUsingKeyCommand(byte[] keyUnlockCommand, string caption, IAutomationLayer automationLayer)
    {
        // Both dictionaries are keyed by entity ID, so an entity with several waiting operations
        // is reported once, with the name of the last one seen.
        Dictionary<ulong, PendingOperationState> pending = new();
        Dictionary<ulong, string> discoveredEntityNames = new();
        HashSet<EntityPendingOperation> pendingFirmwareUpgrades;
        // Only the read of CurrentPendingOperations is guarded by _pendingLock. The loop below
        // walks the reference obtained here outside the lock.
        lock (_pendingLock)
        {
            pendingFirmwareUpgrades = _pendingOperationHelper.CurrentPendingOperations;
        }

        foreach (var pendingFirmwareUpgrade in pendingFirmwareUpgrades)
        {
            // Only operations in the AllowContinuation state block connecting. Any other state is
            // ignored here.
            if(pendingFirmwareUpgrade.OperationState == PendingOperationState.AllowContinuation)
            {
                if(pending.ContainsKey(pendingFirmwareUpgrade.EntityID))
                {
                    pending[pendingFirmwareUpgrade.EntityID] = pendingFirmwareUpgrade.OperationState;
                    discoveredEntityNames[pendingFirmwareUpgrade.EntityID] = pendingFirmwareUpgrade.EntityName;
                } else
                {
                    pending.Add(pendingFirmwareUpgrade.EntityID, pendingFirmwareUpgrade.OperationState);
                    discoveredEntityNames.Add(pendingFirmwareUpgrade.EntityID, pendingFirmwareUpgrade.EntityName);
                }
            }
        }

        // Example: one waiting entity 0x1A named "Stage" logs "000000000000001a Stage" and returns
        // false without touching any controller.
        if(pending.Count > 0)
        {
            _log.Warn($"Cannot connect to entities as there is at least one entity that requires user acknowledgement prior to continuation of operations with it: {string.Join(',', pending.Keys.Select(k => $"{k:x16} {discoveredEntityNames[k]}").ToArray())}");
            return false;
        }

        bool success = false;
        // Every controller is told it is connecting before any connect task starts, so none is
        // still in the previous state while another is already connecting.
        _controllers.ForEach(c => c.OnConnecting());
        List<Task<bool>> connectTasks = new();
        // At most five controller connects run at the same time, and the rest wait for a free
        // slot.
        SemaphoreSlim semaphore = new(5);
        foreach (IAvdeccEntitiesController ec in _controllers)
        {
            connectTasks.Add(Task.Run(async () =>
            {
                try
                {
                    await semaphore.WaitAsync();
                    return await ec.StartConnectAvdeccUsingKeyCommand(keyUnlockCommand, caption, automationLayer);
                }
                finally
                {
                    // Releasing in finally frees the slot even when a controller's connect throws,
                    // so the remaining controllers can still proceed.
                    semaphore.Release();
                }
            }));
        }

        // Keeping the combined task lets its results be read again after the try block without
        // restarting any connect.
        Task<bool[]> allConnectTasks = Task.WhenAll(connectTasks);
        try
        {
            await allConnectTasks;
            success = true;
        }
        catch (AggregateException e)
        {
            success = false;
            // Any controller failing pauses communication for all of them and marks every
            // controller offline. The redundant set never stays partly connected.
            PauseCommunicationForAll();
            _controllers.ForEach(c => c.SetOffline());
            throw e.InnerExceptions.First();
        }
        catch (Exception)
        {
            success = false;
            PauseCommunicationForAll();
            _controllers.ForEach(c => c.SetOffline());
            throw;
        }
        finally
        {
            // OnConnected runs only when every connect task finished without throwing. With
            // failOnCommitFail true, a commit failure is passed on as a failure instead of being
            // ignored.
            if (success)
            {
                _controllers.ForEach(c => c.OnConnected(failOnCommitFail: true));
            }
        }

        bool[] results = await allConnectTasks;
        // Logical AND of all controller results. Example: true, false, true gives false. An empty
        // controller list makes Aggregate throw InvalidOperationException.
        return results.Aggregate((x, y) => x && y);
    }

    /// <summary>
    /// Asks only the controllers that already hold the entity to discover it. The first result
    /// whose capabilities include AemSupported is returned.
    /// </summary>
    public async Task<IAvdeccEntity?> DiscoverEntity(ulong entityID)
    {
        Dictionary<IAvdeccEntitiesController, IAvdeccEntity?> discoveredEntity = await RunOnAllControllersAndPickResult(ec => ec.TryGetEntity(entityID, out _), ec => ec.DiscoverEntity(entityID));

        // FirstOrDefault on the dictionary yields a default KeyValuePair whose Value is null when
        // no result has AemSupported, so the method then returns null.
        return discoveredEntity.Where(de => de.Value?.EntityCapabilities.HasFlag(EntityCapabilities.AemSupported) == true).FirstOrDefault().Value;
    }

    /// <summary>
    /// Returns the first non-null name from the controllers holding the entity. If none has one,
    /// the default pair's null Value is returned.
    /// </summary>
    public async Task<string?> GetEntityName(ulong entityID)
    {
        Dictionary<IAvdeccEntitiesController, string?> entityNames = await RunOnAllControllersAndPickResult(ec => ec.TryGetEntity(entityID, out _), ec => ec.GetEntityName(entityID));

        return entityNames.Where(en => en.Value != null).FirstOrDefault().Value;
    }

    /// <summary>
    /// Takes the global pending-operation lock on every controller, then records GlobalLocked
    /// locally. While the entity is online, it watches for another session taking the lock away.
    /// </summary>
    public async Task<IAvdeccEntity> LockGlobalPendingOperation(ulong entityID, Action? onLostOwnership)
    {
        // Awaited before any local state change, so a controller that throws leaves the local lock
        // state as it was.
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.LockGlobalPendingOperation(entityID, onLostOwnership));
        IAvdeccEntity lockedEntity = GetEntity(entityID);
        lock (ForLocking(entityID, lockedEntity, false))
        {
            // IsStateChanged is sticky through |=. It becomes true only on a move from NonLocking
            // or Unlocked, and re-locking an already GlobalLocked entity leaves it as it was.
            _entityLockHelper.IsStateChanged |= GetEntityLockState(entityID) is EntityLockState.NonLocking or EntityLockState.Unlocked;
            SetEntityLockState(entityID, EntityLockState.GlobalLocked);
            if (GetIsOnline(entityID) == IsOnline.Yes)
            {
                // The callback runs when ownership of the lock is lost. It only queues the logging
                // and the pending-operation actions on the thread pool rather than running them
                // inside the callback.
                StartPerformOnLockedPendingOperation(entityID, () =>
                {
                    Task.Run(() =>
                    {
                        _log.Warn($"Lost lock as another session took the lock forcefully (this could be created locks by late respones of communications sessions leading to multiple locks - in this case, only and always the last lock command counts).");
                        RunActionsInPendingOperation(entityID);
                    });
                });
            }
        }

        // The entity is fetched again so the caller sees the state after the lock was taken.
        return GetEntity(entityID);
    }

    /// <summary>
    /// Mirror of LockGlobalPendingOperation: it releases the lock on every controller, records
    /// Unlocked and stops the lost-ownership watch while the entity is online.
    /// </summary>
    public async Task UnlockGlobalPendingOperation(ulong entityID)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.UnlockGlobalPendingOperation(entityID));

        lock (ForLocking(entityID, false))
        {
            // Flags a change only when leaving Locking or GlobalLocked. Unlocking an already
            // unlocked entity leaves the sticky flag untouched.
            _entityLockHelper.IsStateChanged |= GetEntityLockState(entityID) is EntityLockState.Locking or EntityLockState.GlobalLocked;
            SetEntityLockState(entityID, EntityLockState.Unlocked);
            if (GetIsOnline(entityID) == IsOnline.Yes)
            {
                StopPerformOnLockedPendingOperation(entityID);
            }
        }
    }

    /// <summary>
    /// The predicate accepts every controller, and true comes back only if each of them advertises
    /// successfully.
    /// </summary>
    public async Task<bool> Advertise()
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => true, ec => ec.Advertise()));
    }

    /// <summary>
    /// Acquires the entity on every controller, then marks it online locally. If a global lock was
    /// recorded earlier, the lost-ownership watch is resumed now that the entity is online.
    /// </summary>
    public async Task<IAvdeccEntity?> AcquireEntity(ulong entityID, IAutomationLayer automationLayer)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.AcquireEntity(entityID, automationLayer));
        lock (ForLocking(entityID, GetEntity(entityID), false))
        {
            // Online is set before the lock-state check, so the watch started below always belongs
            // to an entity marked online.
            SetIsOnline(entityID, IsOnline.Yes);
            if (GetEntityLockState(entityID) == EntityLockState.GlobalLocked)
            {
                StartPerformOnLockedPendingOperation(entityID, () =>
                {
                    Task.Run(() =>
                    {
                        _log.Warn($"Lost lock as another session took the lock forcefully (this could be created locks by late respones of communications sessions leading to multiple locks - in this case, only and always the last lock command counts).");
                        RunActionsInPendingOperation(entityID);
                    });
                });
            }
        }

        //refetch entity as acquiring will reconnect not yet established connections that now will have controlling entities assiged
        return GetEntity(entityID);
    }

    /// <summary>
    /// Releases the entity on every controller and, if it was online, runs the offline handling
    /// with the second argument true before returning a fresh snapshot.
    /// </summary>
    public async Task<IAvdeccEntity?> ReleaseEntity(ulong entityID)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.ReleaseEntity(entityID));

        // This snapshot is taken before OnEntityOffline runs. The returned one is read again
        // afterwards.
        IAvdeccEntity entity = GetEntity(entityID);
        if (GetIsOnline(entityID) == IsOnline.Yes)
        {
            OnEntityOffline(entity, true);
        }

        return GetEntity(entityID);
    }

    /// <summary>
    /// Applies the format on every controller and returns the first controller's returned entity,
    /// or null when there is no result.
    /// </summary>
    public async Task<IAvdeccEntity?> StreamInputSetFormats(ulong entityID, IEnumerable<ushort> streamIndexes, ulong format)
    {
        return (await RunOnAllControllersAndPickResult(ec => true, ec => ec.StreamInputSetFormats(entityID, streamIndexes, format))).Values.FirstOrDefault();
    }

    public async Task<IAvdeccEntity?> StreamOutputSetFormats(ulong entityID, IEnumerable<ushort> streamIndexes, ulong format)
    {
        return (await RunOnAllControllersAndPickResult(ec => true, ec => ec.StreamOutputSetFormats(entityID, streamIndexes, format))).Values.FirstOrDefault();
    }

    public async Task<IAvdeccEntity?> StreamInputSetInfo(ulong entityID, ushort streamIndex, IStreamInfo streamInfo)
    {
        return (await RunOnAllControllersAndPickResult(ec => true, ec => ec.StreamInputSetInfo(entityID, streamIndex, streamInfo))).Values.FirstOrDefault();
    }

    public async Task<IAvdeccEntity?> StreamOutputSetInfo(ulong entityID, ushort streamIndex, IStreamInfo streamInfo)
    {
        return (await RunOnAllControllersAndPickResult(ec => true, ec => ec.StreamOutputSetInfo(entityID, streamIndex, streamInfo))).Values.FirstOrDefault();
    }

    /// <summary>
    /// No result is returned. Completion only means that every controller call finished.
    /// </summary>
    public async Task SetDeviceName(ulong entityID, AvdeccString deviceName)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.SetDeviceName(entityID, deviceName));
    }

    public async Task SetGroupName(ulong entityID, int configurationIndex, int groupIndex, AvdeccString groupName)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.SetGroupName(entityID, configurationIndex, groupIndex, groupName));
    }

    public async Task SetBaseGroupNameByIndex(ulong entityID, int groupIndex, AvdeccString groupName)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.SetBaseGroupNameByIndex(entityID, groupIndex, groupName));
    }

    /// <summary>
    /// Runs the upgrade concurrently on each controller that holds the entity. Controllers without
    /// it are skipped, and with no holder the method just returns null from GetEntity.
    /// </summary>
    public async Task<IAvdeccEntity?> PerformFirmwareUpgrade(ulong entityID, byte[] firmwareImage, IProgress<FirmwareUpgradeProgressData>? progress, CancellationToken cancelToken)
    {
        List<Task> upgrageTasks = new();
        foreach (IAvdeccEntitiesController ec in _controllers)
        {
            if (ec.TryGetEntity(entityID, out var entity))
            {
                // Each controller receives the FirmwareUpgrade object of its own copy of the
                // entity, not a shared one.
                upgrageTasks.Add(ec.PerformFirmwareUpgrade(entityID, entity.FirmwareUpgrade, firmwareImage, progress, cancelToken));
            }
        }

        // Task.WhenAll waits for every upgrade, and if any throws it throws after all have ended.
        await Task.WhenAll(upgrageTasks);
        return GetEntity(entityID);
    }

    /// <summary>
    /// Returns the entity from the first controller in list order that holds it, or null when none
    /// does. Later controllers' copies are never consulted.
    /// </summary>
    public IAvdeccEntity? GetEntity(ulong entityID)
    {
        foreach (IAvdeccEntitiesController ec in _controllers)
        {
            if(ec.TryGetEntity(entityID, out var entity))
            {
                return entity;
            }
        }

        return null;
    }

    /// <summary>
    /// Unlike Advertise, only controllers that hold the entity take part, so the AND covers just
    /// those.
    /// </summary>
    public async Task<bool> AdvertiseEntity(ulong entityID)
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.AdvertiseEntity(entityID)));
    }

    public async Task<bool> IdentifyStart(ulong entityID, TimeSpan duration)
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.IdentifyStart(entityID, duration)));
    }

    public async Task<bool> IdentifyStop(ulong entityID)
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.IdentifyStop(entityID)));
    }

    /// <summary>
    /// Here every controller is called, whether or not it currently holds the entity.
    /// </summary>
    public async Task<bool> SetEntityServiceVersion(ulong entityID, uint? serviceVersion)
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => true, ec => ec.SetEntityServiceVersion(entityID, serviceVersion)));
    }

    public async Task SetEntityServicePackMajorByUri(string serviceVersionUri, uint servPackMajor)
    {
        await RunOnAllControllersAndPickResults(ec => true, ec => ec.SetEntityServicePackMajorByUri(serviceVersionUri, servPackMajor));
    }

    /// <summary>
    /// Max over nullable values skips nulls. Example: 3, null, 5 gives 5, while all null or no
    /// holder gives null.
    /// </summary>
    public async Task<uint?> GetEntityServicePackMajor(ulong entityID)
    {
        Dictionary<IAvdeccEntitiesController, uint?> maxDictionary = await RunOnAllControllersAndPickResult(ec => ec.TryGetEntity(entityID, out _), ec => ec.GetEntityServicePackMajor(entityID));
        List<uint?> maxList = maxDictionary.Select(kvp => kvp.Value).ToList();
        var maxValue = maxList.Max();
        return maxValue;
    }

    /// <summary>
    /// Same merge as GetEntityServicePackMajor, but every controller is asked because the lookup is
    /// by service version URI rather than by entity.
    /// </summary>
    public async Task<uint?> GetEntityServicePackMajorByServiceVersionUri(string serviceVersionUri)
    {
        Dictionary<IAvdeccEntitiesController, uint?> maxDictionary = await RunOnAllControllersAndPickResult(ec => true, ec => ec.GetEntityServicePackMajorByServiceVersionUri(serviceVersionUri));
        List<uint?> maxList = maxDictionary.Select(kvp => kvp.Value).ToList();
        var maxValue = maxList.Max();
        return maxValue;
    }

    public async Task<bool> SetEntityNetworkInterfaceMACAddress(ulong entityID, ushort networkInterfaceIndex, MACAddress? macAddress)
    {
        return (await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetEntityNetworkInterfaceMACAddress(entityID, networkInterfaceIndex, macAddress)));
    }

    /// <summary>
    /// True only if every controller holding the entity switched configuration successfully.
    /// </summary>
    public async Task<bool> SetEntityActiveConfiguration(ulong entityID, int configurationIndex)
    {
        var result = await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetEntityActiveConfiguration(entityID, configurationIndex));
        return result;
    }

    /// <summary>
    /// Resumes the upgrade one controller at a time, in list order, on those holding the entity. It
    /// then returns the first pending operation recorded for the entity, or null if there is none.
    /// </summary>
    public async Task<EntityPendingOperation?> TryResumeFirmwareUpgrade(ulong entityID, string firmwareFilePath, IProgress<FirmwareUpgradeProgressData>? progress, CancellationToken cancelToken)
    {
        foreach (IAvdeccEntitiesController ec in _controllers)
        {
            if (ec.TryGetEntity(entityID, out _))
            {
                // Sequential awaits mean a throwing controller stops the remaining controllers
                // from being tried.
                await ec.TryResumeFirmwareUpgrade(entityID, firmwareFilePath, progress, cancelToken);
            }
        }
        return _pendingOperationHelper.CurrentPendingOperations.FirstOrDefault(x => x.EntityID == entityID);
    }

    /// <summary>
    /// Continue and abort are forwarded only to controllers that hold the entity, and their results
    /// are not inspected.
    /// </summary>
    public async Task InvokeFirmwareContinueBehavior(ulong entityID)
    {
        await RunOnAllControllersAndPickResults(ec => ec.TryGetEntity(entityID, out _), ec => ec.InvokeFirmwareContinueBehavior(entityID));
    }

    public async Task InvokeFirmwareAbortBehavior(ulong entityID)
    {
        await RunOnAllControllersAndPickResults(ec => ec.TryGetEntity(entityID, out _), ec => ec.InvokeFirmwareAbortBehavior(entityID));
    }

    /// <summary>
    /// The same acquire state is applied on each holding controller, and the results are combined
    /// with AND.
    /// </summary>
    public async Task<bool> SetAcquireState(ulong entityID, AcquireState acquireState)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetAcquireState(entityID, acquireState));
    }

    public async Task<bool> SetEntityTime(ulong entityID, DateTime dateTime)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetEntityTime(entityID, dateTime));
    }

    /// <summary>
    /// Returns the latest time reported by any holding controller. Null times are ignored, and the
    /// result is null if none reports one.
    /// </summary>
    public async Task<DateTime?> GetEntityTime(ulong entityID)
    {
        Dictionary<IAvdeccEntitiesController, DateTime?> maxDictionary = await RunOnAllControllersAndPickResult(ec => ec.TryGetEntity(entityID, out _), ec => ec.GetEntityTime(entityID));
        List<DateTime?> maxList = maxDictionary.Select(kvp => kvp.Value).ToList();
        var maxValue = maxList.Max();
        return maxValue;
    }

    public async Task<bool> RegisterPropertyScaleDes(ulong entityID, bool register)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.RegisterPropertyScaleDes(entityID, register));
    }

    public async Task<bool> SetClockSourceID(ulong entityID, ushort descriptorIndex, ulong clockSourceID)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetClockSourceID(entityID, descriptorIndex, clockSourceID));
    }

    public async Task<bool> SetMixerSourceGainValueIndexed(ulong entityID, ushort descriptorIndex, ulong cellId, byte[] values)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.SetMixerSourceGainValueIndexed(entityID, descriptorIndex, cellId, values));
    }    

    /// <summary>
    /// The combined boolean is discarded, so a controller returning false is not reported to the
    /// caller.
    /// </summary>
    public async Task RegisterUnsolicitedNotification(ulong entityID)
    {
        await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.RegisterUnsolicitedNotification(entityID));
    }

    public async Task UnregisterUnsolicitedNotification(ulong entityID)
    {
        await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out _), ec => ec.UnregisterUnsolicitedNotification(entityID));
    }

    public async Task<EntityConfiguration?> GetCurrentEntityConfiguration(ulong entityID)
    {
        Dictionary<IAvdeccEntitiesController, EntityConfiguration?> entityConfigurations = await RunOnAllControllersAndPickResult(ec => ec.TryGetEntity(entityID, out _), ec => ec.GetCurrentEntityConfiguration(entityID));
        // Takes the first controller's configuration. First throws InvalidOperationException when
        // no controller holds the entity.
        return entityConfigurations.Select(ec => ec.Value).First();
    }

    public async Task<bool> SetVideoFormat(ulong entityID, ushort videoMode, ushort formatID, ushort formatModeCount, uint imageSize, ushort sampleModel, ushort sampleSubsampling, ushort sampleBitdepth)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.SetVideoFormat(entityID, videoMode, formatID, formatModeCount, imageSize, sampleModel, sampleSubsampling, sampleBitdepth));
    }

    public async Task<bool> SetVideoHDRMetadata(ulong entityID, ushort clusterID, byte smpteST2086MetadataPresent, byte colorGamutPresent, byte mlumMin, byte mlumMax, ushort nomLum, ushort maxLum, ushort redPrimaryX, ushort redPrimaryY, ushort greenPrimaryX, ushort greenPrimaryY, ushort bluePrimaryX, ushort bluePrimaryY, ushort whitePointX, ushort whitePointY, byte ebox, ushort colorGamut, byte dynamicHdr, byte hdrCharacteristicsListFixed, byte preferStaticMetadata, byte twentyTwentySixDataPresent, byte emitwentyTwentySixMetadata, ushort transferCharacteristicsID, byte maxCLL, byte maxFALL, byte estimatedLumPresent, byte estimatedLumValid, byte estimatedLumType, byte estimatedLumMin, byte estimatedLumMax, byte twentyfourBitTMIDPresent, byte twentyfourBitTMIDValid, ushort twentyfourBitTMIDManufacturerOUI, byte twentyfourBitTMIDOrder, ushort twentyfourBitTMIDModelCode, byte[] twentyfourBitTMIDID, byte[] twentyfourBitTMIDLongID, byte backgroundColorRGB, ushort featureSetID, ushort backgroundColorRed, ushort backgroundColorGreen, ushort backgroundColorBlue, byte backgroundColorY, byte tone, byte luminance)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec =>
            ec.SetVideoHDRMetadata(entityID, clusterID, smpteST2086MetadataPresent, colorGamutPresent, mlumMin, mlumMax, nomLum, maxLum, redPrimaryX, redPrimaryY, greenPrimaryX, greenPrimaryY, bluePrimaryX, bluePrimaryY, whitePointX, whitePointY, ebox, colorGamut, dynamicHdr, hdrCharacteristicsListFixed, preferStaticMetadata, twentyTwentySixDataPresent, emitwentyTwentySixMetadata, transferCharacteristicsID, maxCLL, maxFALL, estimatedLumPresent, estimatedLumValid, estimatedLumType, estimatedLumMin, estimatedLumMax, twentyfourBitTMIDPresent, twentyfourBitTMIDValid, twentyfourBitTMIDManufacturerOUI, twentyfourBitTMIDOrder, twentyfourBitTMIDModelCode, twentyfourBitTMIDID, twentyfourBitTMIDLongID, backgroundColorRGB, featureSetID, backgroundColorRed, backgroundColorGreen, backgroundColorBlue, backgroundColorY, tone, luminance));
    }

    public async Task EnableStreamFastConnect(ulong entityID)
    {
        await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.EnableStreamFastConnect(entityID));
    }

    public async Task<bool> DisableTalkerAudioExport(ulong entityID)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.DisableTalkerAudioExport(entityID));
    }

    public async Task<bool> AddAudioClusterToAudioMap(ulong entityID, ushort clusterOffset, ushort mapIndex, AudioMappings audioMappings)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.AddAudioClusterToAudioMap(entityID, clusterOffset, mapIndex, audioMappings));
    }

    public async Task<bool> RemoveAudioClusterFromAudioMap(ulong entityID, ushort clusterOffset, ushort mapIndex, AudioMappings audioMappings)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.RemoveAudioClusterFromAudioMap(entityID, clusterOffset, mapIndex, audioMappings));
    }

    /// <summary>
    /// The combined boolean is discarded and the caller gets the refreshed entity snapshot instead.
    /// </summary>
    public async Task<IAvdeccEntity?> ConnectTalkerAudioOutputPorts(ulong entityID)
    {
        await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.ConnectTalkerAudioOutputPorts(entityID));
        return GetEntity(entityID);
    }

    public async Task<IAvdeccEntity?> DisconnectTalkerAudioOutputPorts(ulong entityID)
    {
        await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.DisconnectTalkerAudioOutputPorts(entityID));
        return GetEntity(entityID);
    }

    public async Task<bool> GetMixerSourceGainValueIndexed(ulong entityID, ushort descriptorIndex, ulong cellId)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.GetMixerSourceGainValueIndexed(entityID, descriptorIndex, cellId));
    }

    public async Task<bool> SendAudioStimuli(ulong entityID, ushort descriptorIndex, ushort patternType, ushort patternChannels, StimuliPattern stimuliPattern, StimuliPattern customPattern, StimuliPattern configSpecificParams)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.SendAudioStimuli(entityID, descriptorIndex, patternType, patternChannels, stimuliPattern, customPattern, configSpecificParams));
    }

    public async Task<bool> SetVideoProfile(ulong entityID, ulong videoProfileID, IEnumerable<ulong> mediaTypes, ushort imageSize, ulong frameRate, ulong samplingRate, ushort sampleModel, ushort subsampling, ulong bitdepth)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.SetVideoProfile(entityID, videoProfileID, mediaTypes, imageSize, frameRate, samplingRate, sampleModel, subsampling, bitdepth));
    }

    /// <summary>
    /// skipController is forwarded unchanged to every holding controller, which decides what to
    /// skip.
    /// </summary>
    public async Task<bool> AcquireDyamicAudioMapOnOtherControllers(ulong entityID, ulong skipController)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.AcquireDynamicAudioMapOnOtherControllers(entityID, skipController));
    }

    public async Task<bool> ReleaseDyamicAudioMapOnOtherControllers(ulong entityID)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.ReleaseDynamicAudioMapOnOtherControllers(entityID));
    }

    public async Task<bool> AcquireVideoClusterDynamicOtherControllers(ulong entityID)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.AcquireVideoClusterDynamicOtherControllers(entityID));
    }

    public async Task<bool> ReleaseVideoClusterDynamicOtherControllers(ulong entityID)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.ReleaseVideoClusterDynamicOtherControllers(entityID));
    }

   /// <summary>
   /// Validates the name, then applies it on every controller. Both an invalid name and a
   /// controller's ArgumentException reach the caller as FormatException, and true is returned
   /// otherwise.
   /// </summary>
   public async Task<bool> UpdateEntityName(ulong entityID, AvdeccString name)
{
    // Validation runs on the thread pool, and ConfigureAwait(false) lets the rest of the method
    // continue on any thread.
    var entityNameValidation = await Task.Run(() => ValidateEntityName(name))
                                         .ConfigureAwait(false);
    if (!entityNameValidation.IsValid)
    {
        throw new FormatException($"New entity name does not conform to applicable naming rules.\n\nEntity name: {name}\n\n{entityNameValidation.Message}");
    }

    try
    {
        // The discard predicate accepts every controller, so the rename is sent even to ones that
        // do not hold the entity.
        await RunOnAllControllersAndPickResults(_ => true, ec => ec.UpdateEntityName(entityID, name));
    }
    catch (ArgumentException)
    {
        // An ArgumentException from any controller becomes a FormatException whose message points
        // to a device that is not Milan compliant.
        throw new FormatException($"New entity name does not conform to applicable naming rules.\n\nEntity name: {name}\n\nRedundant connectivity suggests that there is at least one Milan non-compliant device active.");
    }

    return true;
}

    public async Task<bool> SetSamplingRate(ulong entityID, ushort descriptorIndex, uint samplingRate)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.SetSamplingRate(entityID, descriptorIndex, samplingRate));
    }

    public async Task<bool> IdentifyEntities()
{
    return (await RunOnAllControllersAndCheckAllReturnTrue(ec => true, ec => ec.IdentifyEntities()));
}

    public async Task<bool> SetVideoBlockLatencyTarget(ulong entityID, byte blockLatencyTarget)
    {
        return await RunOnAllControllersAndCheckAllReturnTrue(ec => ec.TryGetEntity(entityID, out var _), ec => ec.SetVideoBlockLatencyTarget(entityID, blockLatencyTarget));
    }

    /// <summary>
    /// Only the controller at controllerIndex is re-checked. An index outside the list throws
    /// ArgumentOutOfRangeException. The returned entity comes from GetEntity, so it may be another
    /// controller's copy.
    /// </summary>
    public IAvdeccEntity? CheckForChangedGlobalLockState(ushort controllerIndex, ulong entityID)
    {
        var selectedController = _controllers[(int)controllerIndex];
        selectedController.CheckForChangedGlobalLockState(entityID);
        return GetEntity(entityID);
    }

    /// <summary>
    /// Same pattern as CheckForChangedGlobalLockState, but re-checking the acquire state instead of
    /// the global lock state.
    /// </summary>
    public IAvdeccEntity? CheckForChangedAcquireState(ushort controllerIndex, ulong entityID)
    {
        var selectedController = _controllers[(int)controllerIndex];
        selectedController.CheckForChangedAcquireState(entityID);
        return GetEntity(entityID);
    }

    /// <summary>
    /// Reads from the controller at controllerIndex only, with no merging across controllers.
    /// </summary>
    public IAudioClusterDynamic? GetTalkerAudioClusterDynamic(ushort controllerIndex, ulong entityID)
    {
        var selectedController = _controllers[(int)controllerIndex];
        return selectedController.GetTalkerAudioClusterDynamic(entityID);
    }

    /// <summary>
    /// Stops controllers one by one in list order, and an exception stops the loop before later
    /// controllers.
    /// </summary>
    public override void StopControllerCommunications()
    {
        foreach (IAvdeccEntitiesController c in _controllers)
        {
            c.StopControllerCommunications();
        }
    }

    /// <summary>
    /// Exports the network state seen by the controller at controllerIndex only, and passes back
    /// its success flag.
    /// </summary>
    public bool ExportFullNetworkState(ushort controllerIndex, string filePath, bool overwrite)
    {
        var selectedController = _controllers[(int)controllerIndex];
        return selectedController.ExportFullNetworkState(filePath, overwrite);
    }
}
