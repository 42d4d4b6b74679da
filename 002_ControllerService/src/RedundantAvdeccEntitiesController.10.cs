/*
 * Extends a redundant controller that spreads each request over an ordered list of underlying
 * entity controllers. Per-entity commands go through PerformActionForDiscoveredEntity, which uses
 * the first controller that knows the entity ID, while validation, preloaded data, model loading
 * and preload resets go to the first controller only. Association and disassociation are tracked
 * as pending operations in a shared store: registered before any work, marked with a state, and
 * disposed at the end. After each change, the load-entity-data state machine is updated.
 * SetDeploymentMetadata chooses its target entities from pending operations or from the metadata,
 * and pairs each dispatch with a completion source that entity responses fill.
 */
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

using System.Diagnostics.CodeAnalysis;

namespace ControllerService
{
    /// <summary>
    /// Represents redundant AVDECC entities controller that is capable of association and disassociation of entities. Aggregates all the entities
    /// that have been discovered and enables interaction with them.
    /// </summary>
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        /// <summary>
        /// Applies source entity data onto target entity.
        /// </summary>
        /// <param name="sourceEntityId"></param>
        /// <param name="targetEntityId"></param>
        private void ApplyEntityData(ulong sourceEntityId, ulong targetEntityId)
        {
            // Preloaded data is read from the first controller only. The loop scans every entry
            // but acts only on the one keyed by targetEntityId, so if no entry matches, nothing is
            // applied.
            var entityData = _controllers[0].GetPreloadedEntityData();

            foreach (var kvp in entityData)
            {
                var entityId = kvp.Key;
                var preloadEntityData = kvp.Value;

                if (entityId != targetEntityId)
                {
                    continue;
                }

                // The target's preloaded data is recorded in the state machine under the source
                // entity's ID.
                _loadEntityDataStateMachine.ApplyEntityData(sourceEntityId, preloadEntityData);

                foreach (var targetConfigurationId in preloadEntityData.ConfigurationIdMap.Values)
                {
                    // For each configuration the target's data names, every descriptor's stream
                    // format is pushed into the connections store, so channels referencing that
                    // format pick up the target's values.
                    foreach (var streamFormatKvp in preloadEntityData.StreamFormatMap[targetConfigurationId.Value])
                    {
                        var targetDescriptorIndex = streamFormatKvp.Key;
                        var targetStreamFormat = streamFormatKvp.Value;

                        ((InternalAvdeccConnectionsDataStore)_connectionsDataStore).UpdateChannelsInConnectionsWithReferencedStreamFormat(targetEntityId, targetDescriptorIndex, targetStreamFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Attempts to find an online entity controller that manages AVDECC entity with specified ID, and triggers the specified action.
        /// </summary>
        /// <param name="entityId">Entity identifier in domain of this controller.</param>
        /// <param name="action">Action that shall be triggered on the controller (assuming it was already started, otherwise triggers exception).</param>
        private void PerformActionForDiscoveredEntity(ulong entityId, Action<IAvdeccEntitiesController, IAvdeccEntity> action)
        {
            // Controllers are tried in list order, and the first one whose GetEntity succeeds runs
            // the action and ends the search. An EntityNotFoundException from GetEntity or from
            // the action moves on to the next controller, while a timeout is rethrown at once and
            // other exceptions pass straight out.
            foreach (var controller in _controllers)
            {
                try
                {
                    var entity = controller.GetEntity(entityId);

                    action(controller, entity);

                    return;
                }
                catch (AvdeccOperationTimeoutException)
                {
                    // controller knows the entity but it couldn't be reached
                    throw;
                }
                catch (EntityNotFoundException)
                {
                    // retry, maybe the next controller has the entity
                }
            }

            // This is reached only when every controller reported the entity as not found, or when
            // the list is empty.
            throw new EntityNotFoundException(entityId);
        }

        /// <inheritdoc />
        public IReadOnlyCollection<IAvdeccEntity> GetAvdeccEntities()
        {
            // Keyed by entity ID, so each ID appears once in the merged result even when several
            // controllers report it.
            var entities = new Dictionary<ulong, IAvdeccEntity>();

            foreach (var entitiesController in _controllers)
            {
                var controllerEntities = entitiesController.GetAvdeccEntities();

                foreach (var entity in controllerEntities)
                {
                    // Entities are merged by entity ID. The first one seen wins, except that an
                    // entity whose ID equals its AssociatedWith replaces whatever was stored.
                    // Example: controller 0 reports A and controller 1 reports B with the same
                    // entity ID; A is kept unless B.Id == B.AssociatedWith.
                    if (!entities.ContainsKey(entity.Id) || entity.Id == entity.AssociatedWith)
                    {
                        entities[entity.Id] = entity;
                    }
                }
            }

            // ToList copies the values, so the returned collection does not change when later
            // calls modify this dictionary.
            return entities.Values.ToList().AsReadOnly();
        }

        /// <inheritdoc/>
        public IReadOnlyCollection<IAvdeccConnection> GetAvdeccConnections(IEnumerable<IAvdeccEntity>? entities = null)
        {
            var connections = new List<IAvdeccConnection>();
            // When no entities are supplied, the merged set from all controllers is used.
            entities ??= GetAvdeccEntities();

            try
            {
                foreach (var id in from e in entities select e.Id)
                {
                    // The cast requires the store to be the internal implementation; any other
                    // type raises InvalidCastException, which the catch below does not handle.
                    connections.AddRange(((InternalAvdeccConnectionsDataStore)_connectionsDataStore).GetAvdeccConnectionsInvolvingEntity(id));
                }
            }
            catch (InvalidOperationException e)
            {
                _logger.Log(LogLevel.Error, e, $"GetAvdeccConnections threw exception");
                // Only the message is carried into ControllerServiceException; the original
                // exception is kept in the log entry.
                throw new ControllerServiceException(e.Message);
            }

            return connections.AsReadOnly();
        }

        /// <inheritdoc />
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "It is disposed.")]
        public void AssociateEntities(ulong entityId, ulong targetId)
        {
            // Check if target Id was already set
            if (ContainsPendingOperation(entityId, PendingOperationKind.Association) || ContainsPendingOperation(targetId, PendingOperationKind.Association))
            {
                // A pending association on either ID rejects the call, so two associations
                // touching the same entity cannot overlap.
                throw new InvalidOperationException();
            }

            // Add new pending operation to the list
            var pendingOperation = new EntityPendingOperation(entityId, PendingOperationKind.Association)
            { PairedId = targetId, State = PendingOperationState.None };

            // Registered before validation, so while this association runs, SetDeploymentMetadata
            // for entityId sees an Association pending operation and resolves both entities
            // directly.
            AddPendingOperation(pendingOperation);

            // Query contributed controllers for entity
            _controllers[0].ValidateAssociation(entityId, targetId);

            // Associate entities of redundant controller if validation succeeds
            PerformAssociation(entityId, targetId);

            // Complete is reached only if both validation and association returned without
            // throwing.
            pendingOperation.State = PendingOperationState.Complete;

            // Entities discovered by redundant controller shall use primary entity model id and configuration id.
            var targetEntity = GetAvdeccEntity(targetId);
            _loadEntityDataStateMachine.ApplyAssociation(entityId, targetEntity);

            // Finally apply pending metadata if any, preferring metadata preloaded for the entity that failed previously
            if (ContainsPendingOperation(entityId, PendingOperationKind.SetDeploymentMetadata))
            {
                var entityOperation = GetPendingOperation(entityId);
                // The same metadata goes to both entities. At this point the association operation
                // is still registered, so each call takes the Association branch of
                // SetDeploymentMetadata.
                SetDeploymentMetadata(entityId, entityOperation.Metadata);
                SetDeploymentMetadata(targetEntity.Id, entityOperation.Metadata);
            }
            else
            if (ContainsPendingOperation(targetId, PendingOperationKind.SetDeploymentMetadata))
            {
                // A SetDeploymentMetadata operation left on the target, for example by an earlier
                // offline attempt, supplies the metadata when the entity itself has none.
                var targetOperation = GetPendingOperation(targetEntity.Id);
                SetDeploymentMetadata(entityId, targetOperation.Metadata);
                SetDeploymentMetadata(targetEntity.Id, targetOperation.Metadata);
            }

            // Disposal comes last so the association operation stays visible to the metadata calls
            // above.
            DisposePendingOperation(pendingOperation);
        }

        /// <inheritdoc />
        public void DisassociateEntity(ulong entityId)
        {
            // No explicit state is set here; the state is changed only after the disassociation
            // outcome below is known.
            var pendingOperation = new EntityPendingOperation(entityId, PendingOperationKind.Disassociation);

            AddPendingOperation(pendingOperation);

            // Validation is asked of the first controller only; if it throws, the method stops
            // before any entity data is backed up.
            _controllers[0].ValidateDisassociation(entityId);

            // This lookup is outside the try, so an unknown entityId propagates as
            // EntityNotFoundException instead of being treated as Case 1 or 2 below.
            var entity = GetAvdeccEntity(entityId);
            // The backup is taken before disassociating, so a timeout can restore both entities'
            // data states.
            var backupEntityData = _loadEntityDataStateMachine.BackupEntityData(entity);
            try
            {
                // The null-forgiving operator only silences the compiler; an entity without
                // AssociatedWith makes .Value throw InvalidOperationException, which no catch here
                // handles.
                var targetEntity = GetAvdeccEntity(entity.AssociatedWith!.Value);
                var backupTargetEntityData = _loadEntityDataStateMachine.BackupEntityData(targetEntity);
                try
                {
                    // Disassociate entities of redundant controller, assuming all contributing controllers succeed
                    PerformDisassociation(entityId);

                    pendingOperation.State = PendingOperationState.Complete;
                }
                catch (AvdeccOperationTimeoutException)
                {
                    // On timeout, the operation is marked Error, both backups go to the state
                    // machine's failure path, and the exception is rethrown. ApplyDisassociation
                    // and disposal are then skipped.
                    pendingOperation.State = PendingOperationState.Error;
                    var avdeccEntityToDataStateMap = new Dictionary<IAvdeccEntity, EntityDataState?>
                    {
                        { entity, backupEntityData },
                        { targetEntity, backupTargetEntityData }
                    };
                    _loadEntityDataStateMachine.FailAssociationDisassociation(avdeccEntityToDataStateMap);
                    throw;
                }
            }
            catch (EntityNotFoundException)
            {
                /* 
                 * Case 1.
                 * Discovered entities are lazily fetched by the redundant controller. This means that it is unlikely
                 * that entity associated with 'Entity Id' was discovered. Therefore, the failure to find associated
                 * entity shall be ignored.
                 */

                /*
                 * Case 2.
                 * This can also happen if the associated entity is offline. In that case, the redundant controller
                 * won't be updated.
                 */

                pendingOperation.State = PendingOperationState.Complete;
            }

            try
            {
                // Runs after success or after the not-found case. LoadEntityDataException is only
                // logged, so the pending operation is still disposed below.
                _loadEntityDataStateMachine.ApplyDisassociation(entityId, entity);
            }
            catch (LoadEntityDataException e)
            {
                _logger.Log(LogLevel.Error, e);
            }

            DisposePendingOperation(pendingOperation);
        }

        /// <inheritdoc/>
        public void SetDeploymentType(ulong entityId, string deploymentType)
        {
            // Routed to the first controller that knows the entity, using the ID from that
            // controller's entity.
            PerformActionForDiscoveredEntity(entityId, (controller, entity) => controller.SetDeploymentType(entity.Id, deploymentType));
        }

        /// <inheritdoc/>
        public void SetDeploymentMetadata(ulong entityId, IDictionary<string, IDictionary<string, IDictionary<string, string>>> metadata)
        {
            IAvdeccEntity[]? entities;
            // The lookup is by entity ID only, regardless of the operation's kind; the kind then
            // selects the branch below.
            var pendingOperation = ContainsPendingOperation(entityId) ? GetPendingOperation(entityId) : null;

            // If entity is associated, but one of the entities is not found,
            // retrieve both entities directly and skip validation step
            if (pendingOperation is { Kind: PendingOperationKind.Association })
            {
                var entity = GetAvdeccEntity(entityId);

                if (entity.AssociatedWith == null)
                {
                    // An association in progress implies the entity must already point to its
                    // partner; without that, nothing is sent.
                    throw new ControllerServiceException(RedundantEntitiesErrorMessages.EntityExpectedAreAssociated());
                }

                var associatedEntity = GetAvdeccEntity(entity.AssociatedWith.Value);

                entities = new[] { entity, associatedEntity };
            }
            // Entity has pending operation of SetDeploymentMetadata
            else if (pendingOperation is { Kind: PendingOperationKind.SetDeploymentMetadata })
            {
                if (pendingOperation.State == PendingOperationState.Error)
                {
                    // On an earlier failed attempt, the metadata itself is asked for the partner
                    // entity's ID.
                    var associatedEntityId = GetAssociatedEntityIdFromMetadata(metadata, entityId);

                    if (associatedEntityId == null)
                    {
                        // No association information in metadata, operation can be discarded
                        RemovePendingOperation(entityId);
                        // With no partner recorded, the stale operation is dropped and the call
                        // fails as a timeout.
                        throw new AvdeccOperationTimeoutException();
                    }
                    else
                    {
                        // Entity is part of already associated entities that are offline. Consider them as fresh start, and discard
                        // any pending operations.
                        RemovePendingOperation(entityId);

                        pendingOperation.State = PendingOperationState.None;
                        pendingOperation.Metadata = metadata;

                        // The operation is re-added with state None and the new metadata. If the
                        // partner is offline and the method returns below, AssociateEntities later
                        // finds this operation and applies its metadata.
                        AddPendingOperation(pendingOperation);

                        var associatedEntity = FindEntity(associatedEntityId.Value);

                        if(associatedEntity != null)
                        {
                            // The partner's pending operation is discarded, since both entities
                            // are now handled together.
                            RemovePendingOperation(associatedEntityId.Value);

                            entities = new[] { GetAvdeccEntity(entityId), associatedEntity };
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // A pending metadata operation that has not failed targets only this entity.
                    entities = new[] { GetAvdeccEntity(entityId) };
                }
            }
            else
            {
                var associatedEntityId = GetAssociatedEntityIdFromMetadata(metadata, entityId);
                // Entity has no pending operation - try to figure out the entities from metadata
                if (associatedEntityId == null)
                {
                    entities = new[] { GetAvdeccEntity(entityId) };
                }
                else
                {
                    if (ContainsPendingOperation(associatedEntityId.Value))
                    {
                        var operationFromMetadata = GetPendingOperation(associatedEntityId.Value);

                        if (operationFromMetadata is { Kind: PendingOperationKind.Association })
                        {
                            // A pending association on the partner is dropped only if it is an
                            // Association; other kinds are left untouched.
                            RemovePendingOperation(associatedEntityId.Value);
                        }
                    }

                    var associatedEntity = FindEntity(associatedEntityId.Value);

                    if (associatedEntity != null)
                    {
                        entities = new[] { GetAvdeccEntity(entityId), associatedEntity };
                    }
                    else
                    {
                        // When the partner named in the metadata is not found, neither entity is
                        // updated and no error is raised.
                        return;
                    }
                }
            }

            Dictionary<ulong, TaskCompletionSource<(bool, string?)>> map = new Dictionary<ulong, TaskCompletionSource<(bool, string?)>>();

           // Servers in the metadata are validated before any completion source is registered, so
           // a failure here leaves the response table untouched.
           EndpointUtils.ValidateServers(metadata); 
           var entityToExecute = new List<IAvdeccEntity>();
           foreach (var entity in entities)
           {
#pragma warning disable CA2000 // TaskCompletionSource is awaited downstream and entity response updates it eventually
               var taskCompletion = new TaskCompletionSource<(bool, string?)>();
#pragma warning restore

               // A completion source already registered and not yet completed for this entity
               // means a metadata set is in flight. The entity is then logged and left out of this
               // dispatch.
               _entityRespondedOperations.TryGetValue((entity.Id, OperationType.EntitySetMetadataResponse), out var existingCompletion);
               if (existingCompletion != null && !existingCompletion!.Task.IsCompleted)
               {

                   _logger.Log(LogLevel.Error, $"GetEntityCountersAsync threw exception on entity id {entity.Id}, id already added!");
               }
               else
               {
#pragma warning disable CA2000
                   // Registered before dispatch, so a response arriving during the controller call
                   // finds its completion source.
                   _entityRespondedOperations[(entity.Id, OperationType.EntitySetMetadataResponse)] = taskCompletion;
#pragma warning restore
                   entityToExecute.Add(entity);
                   map.Add(entity.Id, taskCompletion);
               }

            }

            // Dispatch exceptions are captured instead of thrown, so the loop below still removes
            // every completion source this call registered. The first failure stops the remaining
            // dispatches.
            Exception? invalidOperationException = null;
            try
            {
                foreach (var entity in entityToExecute)
                {
                    PerformActionForDiscoveredEntity(entity.Id, (controller, entity) => controller.SetDeploymentMetadata(entity.Id, metadata));
                }
            }
            catch (AvdeccOperationTimeoutException ex)
            {
                invalidOperationException = ex;
            }
            catch (EntityNotFoundException ex)
            {
                invalidOperationException = ex;
            }
            catch (Exception ex)
            {
                invalidOperationException = ex;
            }
            // A completed successful response is removed quietly. A completed failure rethrows the
            // captured exception if there is one, otherwise GetMetadataFailedException with the
            // failed value. An incomplete response is removed and rethrows only a captured
            // exception. A captured exception therefore surfaces only through an entity whose
            // response is missing or unsuccessful.
            foreach (var entry in map)
            {
                TaskCompletionSource<(bool, string?)> taskCompletion;
                _entityRespondedOperations.TryGetValue((entry.Key, OperationType.EntitySetMetadataResponse), out taskCompletion);
                if (taskCompletion != null)
                {
                    if (taskCompletion!.Task.IsCompleted)
                    {
                        (var success, var failedValue) = taskCompletion!.Task.Result;
                        _entityRespondedOperations.TryRemove((entry.Key, OperationType.EntitySetMetadataResponse), out taskCompletion!);
                        if (!success)
                        {
                            if (invalidOperationException != null)
                                throw invalidOperationException;

                            throw new GetMetadataFailedException($"Set metadata listener validation or association failed with error {failedValue}", failedValue!);
                        }
                    }
                    else
                    {
                        _entityRespondedOperations.TryRemove((entry.Key, OperationType.EntitySetMetadataResponse), out taskCompletion!);
                        if (invalidOperationException != null)
                            throw invalidOperationException;
                    }
                }
            }

            // Set the operation as complete, as we have successfully applied deployment metadata
            if (pendingOperation != null)
            {
                // Reached only if no response check above threw. The operation is the one found at
                // the start, whatever its kind.
                pendingOperation.State = PendingOperationState.Complete;
            }
        }

        /// <inheritdoc />
        public Task<bool> UpgradeFirmwareAsync(ulong entityId, UpgradeMode mode)
        {
            // Failures while locating the entity or starting the upgrade are returned as a faulted
            // task, not thrown to the caller.
            var tcs = new TaskCompletionSource<bool>();
            Task<bool>? upgradeTask = null;

            try
            {
                PerformActionForDiscoveredEntity(entityId, (controller, entity)
                    => upgradeTask = controller.UpgradeFirmwareAsync(entityId, mode));

                // upgradeTask is assigned inside the action, which
                // PerformActionForDiscoveredEntity runs before returning normally.
                return upgradeTask!;
            }
            catch (Exception ex)
            {
                tcs.SetException(ex);
            }

            return tcs.Task;
        }

        /// <inheritdoc />
        public void LoadEntityFromEntityModelFile(string filePath, ushort count, string name, uint startIndex, uint? offset)
        {
            // Model loading is handled by the first controller alone.
            _controllers[0].LoadEntityFromEntityModelFile(filePath, count, name, startIndex, offset);
        }
        #region Previews
        /// <inheritdoc/>
        public Task<IReadOnlyDictionary<uint, uint>> PreviewMatrixConnectAsync(
            uint audioUnitIndex,
            IReadOnlyDictionary<uint, uint> toConnect)
            => throw new InvalidOperationException("Unsupported operation for redundant entities controller.");

        /// <inheritdoc />
        public Task<IAvdeccEntity> PreviewRedundantEntitiesConnectAsync(IAvdeccEntity entity, IEnumerable<IAvdeccEntity> entities)
            => throw new InvalidOperationException("Unsupported operation for redundant entities controller.");

        /// <inheritdoc />
        public PreviewConnectChannelBasedResult PreviewConnectChannelBasedAsync(IAvdeccEntity talkerEntity, IEnumerable<IAvdeccEntity> listenerEntities, IDictionary<uint, uint> channelsMap)
        {
            // The operation is performed, but the result returned is a fixed empty list with
            // false, whatever Perform did.
            new ConnectChannelBasedOperation(this, _connectionsDataStore, _audioClusterDataStore, _channelMappingsDataStore).Perform(talkerEntity, listenerEntities, channelsMap);

            return new PreviewConnectChannelBasedResult(new List<ChannelConnection>(), false);
        }
        #endregion
        #region SetDynamicInfo
        ///<inheritdoc/>
        public void EntitiesSetSamplingRateConverter(IAvdeccEntity entity, IAudioUnit audioUnit, IEnumerable<IAvdeccStream> streams, Func<ushort, bool> portFilter, Func<IAvdeccStream, bool> streamFilter, bool enabled)
        {
            // Unsupported here, regardless of its arguments.
            throw new InvalidOperationException("Unsupported operation for redundant entities controller.");
        }

        /// <inheritdoc/>
        public void EntitiesSetOutputStreamAllocationSize(IEnumerable<IAvdeccEntity> entities, IDictionary<ushort, ulong> streamIndizesAndAllocationSizesPerEntity)
        {
            // Each entity is checked for eavesdropping with the association check bypassed, then
            // the output streams of each current configuration are validated against the requested
            // stream indices.
            var endpointUtils = new EndpointUtils();
            foreach (var entity in entities)
            {
                endpointUtils.ThrowIfAvdeccEntityIsEavesDropping(entity, bypassAssociationCheck: true);
            }

            var streams = (from entity in entities from stream in entity.GetStreamOutputs(entity.GetCurrentConfigurationNode().Index) select stream).ToList();
            endpointUtils.ThrowIfStreamConfigurationIsInvalid(streams, streamIndizesAndAllocationSizesPerEntity.Keys);
            
            // The whole batch goes to the single controller that knows the first entity; an empty
            // sequence makes First throw InvalidOperationException.
            PerformActionForDiscoveredEntity(entities.First().Id, (controller, entity)
                => controller.EntitiesSetOutputStreamAllocationSize(entities, streamIndizesAndAllocationSizesPerEntity));
        }

        /// <inheritdoc/>
        public void SetEntityName(IAvdeccEntity entity, string name)
        {
            // The name is validated before any controller is contacted.
            EndpointUtils.ThrowIfEntityNameIsInvalid(name);

            PerformActionForDiscoveredEntity(entity.Id, (controller, entity)
                => controller.SetEntityName(entity, name));
        }

        /// <inheritdoc/>
        public void SetEntityGroupName(IAvdeccEntity entity, string name)
        {
            EndpointUtils.ThrowIfEntityNameIsInvalid(name);

            PerformActionForDiscoveredEntity(entity.Id, (controller, entity)
                => controller.SetEntityGroupName(entity, name));
        }

        /// <inheritdoc/>
        public void SetLinkAgingTime(IEthernetInterface ethernetInterface, TimeSpan? agingTime)
        {
            // Routing uses the entity that owns the Ethernet interface.
            PerformActionForDiscoveredEntity(ethernetInterface.AvdeccEntity.Id, (controller, entity) => controller.SetLinkAgingTime(ethernetInterface, agingTime));
        }

        /// <inheritdoc/>
        public void ToggleMulticastFilter(ulong entityId, IAudioUnit audioUnit, bool enable)
        {
            // The caller's entityId is passed on, not the ID of the entity the controller
            // resolved.
            PerformActionForDiscoveredEntity(entityId, (controller, entity) => controller.ToggleMulticastFilter(entityId, audioUnit, enable));
        }

        /// <inheritdoc />
        void IAvdeccEntitiesController.EntitiesSuppressChannelNames(IEnumerable<IAvdeccEntity> entities, bool enabled)
        {
            var endpointUtils = new EndpointUtils();
            foreach (var entity in entities)
            {
                endpointUtils.ThrowIfAvdeccEntityIsEavesDropping(entity, bypassAssociationCheck: true);
            }

            // As with allocation sizes, one controller, chosen by the first entity, receives every
            // entity in the batch.
            PerformActionForDiscoveredEntity(entities.First().Id, (controller, entity)
                => controller.EntitiesSuppressChannelNames(entities, enabled));
        }

        /// <inheritdoc />
        public void EntitiesResetPreloadEntityData(IEnumerable<ulong> ids, ResetPreloadEntityDataOptions options)
        {
            // Every ID is checked before any reset, so a single offline entity aborts the whole
            // batch with nothing changed.
            foreach (var id in ids)
            {
                var entity = GetAvdeccEntity(id);

                if (!entity.IsOnline)
                {
                    throw new ControllerServiceException($"Failed to reset preloaded data. Entity '{entity.Name}' is not online.");
                }
            }

            // Duplicates are removed for the controller call, but the state-machine reset below
            // resolves every ID as given.
            _controllers[0].ResetPreloadEntityData(ids.Distinct().ToList(), options);

            _loadEntityDataStateMachine.ResetEntityData(ids.Select(GetAvdeccEntity).ToList());
        }

        #endregion
    }
}
