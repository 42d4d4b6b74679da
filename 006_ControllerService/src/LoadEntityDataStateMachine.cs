/*
 * Imports preloaded data onto a group of AVDECC entities through the controller, moving each
 * entity through its own state machine. ApplyEntityData queues an entity in Pending, and
 * StartProcessing steps each one through a configuration reset and a configuration selection. It
 * then applies sampling rates to all entities not offline in one call, and their entity
 * configurations in one pass. Controller events and a 60-second timeout resume waiting entities by
 * running ProcessNextStep on a worker task. Those shared steps wait until every other entity has
 * reached the needed state or gone offline, and the whole import is reported as one pending
 * operation with id 0.
 */
using System.Collections.Concurrent;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

namespace ControllerService;

public partial class LoadEntityDataStateMachine : IPendingOperationDataStore
{
    /// <summary>
    /// States in the order an entity normally passes through them; EntityOffline and Applied are
    /// the two end states.
    /// </summary>
    private enum LoadEntityState
    {
        Pending,
        ConfigurationCleared,
        ApplyingConfiguration,
        ConfigurationApplied,
        ApplyingAudioUnitSampleRateWaitForUnlock,
        ApplyingAudioUnitSampleRate,
        ApplyingAutomationLayerConf,
        Applied,
        EntityOffline
    }

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    private bool _processing;

    private readonly RedundantAvdeccEntitiesController _controller;

    /// <summary>
    /// The setter acts only on a real change; switching off logs the final states, empties both
    /// dictionaries and raises the event as operation 0 "import" with Finished.
    /// </summary>
    private bool Processing
    {
        get => _processing;
        set
        {
            if (_processing != value)
            {
                _processing = value;

                if (!_processing)
                {
                    // finished
                    _logger.Info("Finished processing: \n" + GetCurrentStateString());
                    // With _state empty, AnyOtherNotInState returns false, so ApplyEntityData
                    // accepts a new import.
                    _state.Clear();
                    _configurations.Clear();
                }
                
                PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(
                    0,
                    "import",
                    value ? PendingOperationState.Processing : PendingOperationState.Finished)));
            }
        }
    }

    private string GetCurrentStateString()
    {
        return string.Join('\n', _state.Select(kvp => $"   {Utils.EntityIdToHex(kvp.Key)} {kvp.Value}"));
    }

    public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

    /// <summary>
    /// Keyed by the same entity ids as _state; both are filled together in ApplyEntityData.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, PreloadedEntityData> _configurations = new();

    private readonly ConcurrentDictionary<ulong, LoadEntityState> _state = new();

    /// <summary>
    /// Holds one timeout source per entity waiting in ApplyingConfiguration.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, CancellationTokenSource> _setConfigurationTimeoutCTS = new();

    public LoadEntityDataStateMachine(RedundantAvdeccEntitiesController controller)
    {
        _controller = controller;

        _controller.EntityOffline += HandleEntityOffline;
        _controller.EntityDiscovered += HandleEntityOnline;
        _controller.EntityUpdated += HandleEntityUpdated;
    }

    /// <summary>
    /// An entity that was locked during the sampling-rate step resumes once an update shows no
    /// locking controller (id 0), and is sent back to ConfigurationApplied to retry that step.
    /// </summary>
    private void HandleEntityUpdated(object? sender, EntityUpdatedEventArgs e)
    {
        if (_state.TryGetValue(e.Entity.EntityId, out var state) && state == LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock)
        {
            if (e.Entity.LockingControllerEntityId == 0)
            {
                SetState(e.Entity.EntityId, LoadEntityState.ConfigurationApplied);
                Task.Run(() => ProcessNextStep(e.Entity.EntityId));
            }
        }
    }

    private void SetState(ulong entityId, LoadEntityState state)
    {
        // The log reads the old state with the indexer, so SetState needs the entity to already be
        // in _state or it throws.
        _logger.Trace($"Change state {Utils.EntityIdToHex(entityId)} from {_state[entityId]} to {state}");
        _state[entityId] = state;
    }

    /// <summary>
    /// Rediscovery of an entity in ApplyingConfiguration completes its configuration switch, and
    /// its timeout is cancelled so it cannot later mark the entity offline.
    /// </summary>
    private void HandleEntityOnline(object? sender, IAvdeccEntity e)
    {
        bool entityOnline = false;
        if (_state.TryGetValue(e.EntityId, out var state))
        {
            if (state == LoadEntityState.ApplyingConfiguration)
            {
                SetState(e.EntityId, LoadEntityState.ConfigurationApplied);

                if (_setConfigurationTimeoutCTS.Remove(e.EntityId, out var cts))
                {
                    cts.Cancel();
                    cts.Dispose();
                }
                entityOnline = true;
            }
            else if (state == LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock)
            {
                SetState(e.EntityId, LoadEntityState.ConfigurationApplied);
                entityOnline = true;
            }
        }

        if (entityOnline)
        {
            Task.Run(()=>ProcessNextStep(e.EntityId));
        }
    }

    private void HandleEntityOffline(object? sender, ulong entityId)
    {
        bool entityOffline = false;
        // An offline report is ignored for untracked entities and for those in
        // ApplyingConfiguration; that case is left to rediscovery or the timeout.
        if (_state.TryGetValue(entityId, out var state) && state != LoadEntityState.ApplyingConfiguration)
        {
            SetState(entityId, LoadEntityState.EntityOffline);
            entityOffline = true;
        }

        if (entityOffline)
        {
            Task.Run(()=>ProcessNextStep(entityId));
        }
    }

    /// <summary>
    /// Entities no longer in _state, for example after processing ended, are ignored; steps call
    /// back into this method, so one call can run a long synchronous chain.
    /// </summary>
    private void ProcessNextStep(ulong entityId)
    {
        if (_state.TryGetValue(entityId, out var state))
        {
            _logger.Info($"{Utils.EntityIdToHex(entityId)} {state}");
            switch (state)
            {
                case LoadEntityState.Pending:
                    ProcessClearConfiguration(entityId);
                    break;
                case LoadEntityState.ConfigurationCleared:
                    ProcessConfiguration(entityId);
                    break;
                case LoadEntityState.ConfigurationApplied:
                // A sampling-rate step that hit a locked or unknown entity is simply retried.
                case LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock:
                    ProcessAudioUnitSampleRate(entityId);
                    break;
                case LoadEntityState.ApplyingAudioUnitSampleRate:
                    ProcessAutoLayerConfig(entityId);
                    break;
                case LoadEntityState.ApplyingAutomationLayerConf:
                    // The configuration was already sent in ProcessAutoLayerConfig, so the entity
                    // moves straight to Applied and the next pass checks for completion.
                    _state[entityId] = LoadEntityState.Applied;
                    ProcessNextStep(entityId);
                    break;
                case LoadEntityState.EntityOffline:
                    TryProcessOthers(entityId);
                    break;
                case LoadEntityState.Applied:
                    TryProcessOthers(entityId);
                    break;
            }
        }
    }

    private void ProcessClearConfiguration(ulong entityId)
    {
        _controller.ResetEntityConfiguration(entityId);
        SetState(entityId, LoadEntityState.ConfigurationCleared);
        ProcessNextStep(entityId);
    }

    /// <summary>
    /// Example: A goes offline while B and C are in ConfigurationApplied; AllFinished and
    /// CanProcessAutoLayerConfig are false, CanProcessAudioUnitSampleRate is true, so sampling
    /// rates are sent for B and C.
    /// </summary>
    private void TryProcessOthers(ulong entityId)
    {
        _logger.Trace($"TryProcessOthers {Utils.EntityIdToHex(entityId)}:\n{GetCurrentStateString()}");
        if (AllFinished(entityId))
        {
            Processing = false;
            return;
        }
        if (CanProcessAutoLayerConfig(entityId))
        {
            ProcessAutoLayerConfig(entityId);
            return;
        }
        if (CanProcessAudioUnitSampleRate(entityId))
        {
            ProcessAudioUnitSampleRate(entityId);
        }
    }

    /// <summary>
    /// The calling entity is left out of the check; callers reach here only when it is itself
    /// Applied or offline.
    /// </summary>
    private bool AllFinished(ulong entityId)
    {
        return !AnyOtherNotInState([LoadEntityState.EntityOffline, LoadEntityState.Applied], entityId);
    }

    private bool CanProcessAutoLayerConfig(ulong entityId)
    {
        return !AnyOtherNotInState([LoadEntityState.ApplyingAudioUnitSampleRate, LoadEntityState.EntityOffline], entityId);
    }

    /// <summary>
    /// Example trace: after sampling rates, the first entity stepped triggers this batch, which
    /// sends every configuration and moves all to Applied; the later ProcessNextStep calls then
    /// find them Applied.
    /// </summary>
    private void ProcessAutoLayerConfig(ulong entityIdToProcess)
    {
        _logger.Trace("ProcessAutoLayerConfig");
        if (!CanProcessAutoLayerConfig(entityIdToProcess))
        {
            _logger.Trace("Cannot processAutoLayerConfig");
            return;
        }
        // All online entities are marked first, so a CanProcessAutoLayerConfig check from another
        // entity afterwards fails and the batch is not started again.
        foreach (var (entityId, _) in _configurations)
        {
            if (_state[entityId] != LoadEntityState.EntityOffline)
            {
                SetState(entityId, LoadEntityState.ApplyingAutomationLayerConf);
            }
        }

        try
        {
            foreach (var (entityId, data) in _configurations)
            {
                // An entity with no EntityConfiguration is not sent anything but still advances to
                // Applied below.
                if (_state[entityId] != LoadEntityState.EntityOffline && data.EntityConfiguration is not null)
                {
                    _controller.SetEntityConfiguration(entityId, data.EntityConfiguration);
                }
            }
            foreach (var (entityId, _) in _configurations)
            {
                ProcessNextStep(entityId);
            }
        }
        catch (ProcessingConfigurationException e)
        {
            _logger.Error(e);
            // Ending processing clears the states and configurations, so a later ApplyEntityData
            // can start a new import. The exception is then rethrown to the caller.
            Processing = false;
            _state.Clear();
            throw;
        }
    }

    private bool CanProcessAudioUnitSampleRate(ulong entityId)
    {
        return !AnyOtherNotInState([
            LoadEntityState.ConfigurationApplied,
            LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock,
            LoadEntityState.EntityOffline
        ], entityId);
    }

    /// <summary>
    /// Sends the sampling rates of all online entities in one call; if an entity is locked or
    /// unknown, only that entity waits for unlock and no state advances until it is resumed.
    /// </summary>
    private void ProcessAudioUnitSampleRate(ulong entityId)
    {
        _logger.Trace("ProcessAudioUnitSampleRate");
        if (!CanProcessAudioUnitSampleRate(entityId))
        {
            _logger.Trace("Cannot process AudioUnitSampleRate");
            return;
        }

        try
        {
            _controller.SetSampligRates(_configurations.Where(kvp => _state[kvp.Key] != LoadEntityState.EntityOffline)
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Preview.CurrentSamplingRate), false);
        }
        catch (EntityLockedException e)
        {
            SetState(e.EntityId, LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock);
            return;
        }
        catch (EntityNotFoundException e)
        {
            // A missing entity is handled like a locked one; HandleEntityOnline resumes it when it
            // is rediscovered.
            SetState(e.EntityId, LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock);
            return;
        }
        foreach (var entityIdToUpdate in _state.Where(kvp => kvp.Value != LoadEntityState.EntityOffline).Select(kvp => kvp.Key))
        {
            SetState(entityIdToUpdate, LoadEntityState.ApplyingAudioUnitSampleRate);
        }
        // Stepping every entity, offline ones included, lets the first online one start the
        // automation layer batch.
        foreach (var id in _state.Keys)
        {
            ProcessNextStep(id);
        }
    }

    /// <summary>
    /// True when some entity other than entityId has a state outside the set; an empty _state gives
    /// false.
    /// </summary>
    private bool AnyOtherNotInState(ICollection<LoadEntityState> states, ulong entityId)
    {
        return _state.Any(s => !states.Contains(s.Value) && s.Key != entityId);
    }

    public void ApplyEntityData(ulong entityId, PreloadedEntityData data)
    {
        // Passing 0 checks every tracked entity except one keyed 0; entities still Pending are
        // allowed, so several can be queued before StartProcessing.
        if (AnyOtherNotInState([LoadEntityState.Applied, LoadEntityState.Pending, LoadEntityState.EntityOffline], 0))
        {
            throw new AvdeccControllerException("Other import is already in progress");
        }
        // Re-adding an id overwrites its data and resets it to Pending.
        _configurations[entityId] = data;
        _state[entityId] = LoadEntityState.Pending;
    }

    /// <summary>
    /// If the data, the entity or a selected configuration is missing, the entity stays in
    /// ConfigurationCleared and this step does nothing more for it.
    /// </summary>
    private void ProcessConfiguration(ulong entityId)
    {
        if (_configurations.TryGetValue(entityId, out var loadData))
        {
            ushort configurationIndex = loadData.Preview.CurrentConfigurationIndex;
            foreach (var (index, configuration) in _controller.GetEntity(entityId)?.Configurations ?? [])
            {
                if (configuration.IsSelected)
                {
                    // A different index needs a switch, which finishes on rediscovery or times
                    // out; a matching index goes straight on.
                    if (configurationIndex != index)
                    {
                        SetState(entityId, LoadEntityState.ApplyingConfiguration);
                        _controller.SetConfiguration(entityId, configurationIndex);
                        StartSetConfigurationTimeout(entityId);
                    }
                    else
                    {
                        SetState(entityId, LoadEntityState.ConfigurationApplied);
                        ProcessNextStep(entityId);
                    }
                    break;
                }
            }
        }
    }

    private void StartSetConfigurationTimeout(ulong entityId)
    {
        var cts = new CancellationTokenSource();
        _setConfigurationTimeoutCTS[entityId] = cts;
        // After 60,000 ms without cancellation the entity counts as offline so the others can
        // proceed; the token also cancels the continuation itself.
        Task.Delay(60_000, cts.Token).ContinueWith(task =>
        {
            if (!task.IsCanceled)
            {
                SetState(entityId, LoadEntityState.EntityOffline);
                ProcessNextStep(entityId);
            }
        }, cts.Token);
    }

    /// <summary>
    /// Runs the first steps synchronously on the caller's thread; on an AvdeccControllerException,
    /// processing ends, which clears all queued data, and the exception is rethrown.
    /// </summary>
    public void StartProcessing()
    {
        try
        {
            Processing = true;
            foreach (var (entityId, _) in _configurations)
            {
                ProcessNextStep(entityId);
            }
        }
        catch (AvdeccControllerException)
        {
            Processing = false;
            throw;
        }
    }

    /// <summary>
    /// Returns the single operation id 0 used in the state-change event, or nothing when idle.
    /// </summary>
    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        if (!_processing)
        {
            return new();
        }
        return new Dictionary<ulong, PendingOperationState>()
        {
            {0, PendingOperationState.Processing}
        };
    }

    /// <summary>
    /// The id is ignored; every id reports the state of the one import.
    /// </summary>
    public PendingOperationState GetPendingOperationState(ulong id)
    {
        if (!_processing)
        {
            return PendingOperationState.Finished;
        }
        return PendingOperationState.Processing;
    }
}
