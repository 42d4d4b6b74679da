/*
 * Tracks, per AVDECC entity ID, the progress of pushing a preloaded configuration to that entity,
 * and reports one combined pending, success or failure state. Initialize loads the configurations,
 * marks each entity Pending and gives it its own cancellation token source. Begin, or one of the
 * bulk routines, then asks the controller for the entity's configuration name and sends the stored
 * configuration carrying that name. An offline reply marks the entity EntityOffline and raises a
 * state change. A one-shot timer cancels every entity's token so that name replies arriving later
 * are ignored.
 */
using System.Collections.Concurrent;
using ControllerServiceModel;
using ControllerServiceModel.AecpContent;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

// ReSharper disable InconsistentNaming
#nullable enable

#pragma warning disable CS1591
namespace ControllerService
{
    public partial class LoadEntityDataStateMachine
        : IPendingOperationDataStore
    {
        /// <summary>
        /// Guards the two bulk routines: whichever runs first does its pass, and later calls to
        /// either one do nothing. It is a plain field with no locking.
        /// </summary>
        private bool _processing;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IRedundantAvdeccEntitiesController _controller;
        /// <summary>
        /// Holds the preloaded configuration for each entity ID and is filled by Initialize. Its
        /// keys set which entities the state and token dictionaries track.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, PreloadedEntityData> _configurations = [];
        /// <summary>
        /// Holds the current state of each entity ID, which PendingOperationState reduces to a
        /// single result.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, LoadEntityState> _state = [];
        /// <summary>
        /// Holds one token source per entity. Once the expiry timer cancels it, name replies for
        /// that entity are dropped.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, CancellationTokenSource> _setConfigurationTimeoutCTS = [];

        public void Initialize(IEnumerable<PreloadedEntityData> preloadedEntityConfigurations)
        {
            // The deconstructed result tells whether adding the items under their EntityId caused
            // a collision. A duplicate ID stops initialization, and the exception shows that ID as
            // 16 hex digits.
            if (preloadedEntityConfigurations.TryPopulateDictionary(_configurations, (i) => i.EntityId)
                is var (populateDictionaryResult, preloadedEntityConfiguration))
            {
                if (populateDictionaryResult == PopulateDictionaryResult.CollisionError)
                {
                    throw new Exception($"AVDECC entity GUID collision in preloaded entity configurations {preloadedEntityConfiguration?.EntityId.ToString("X16")}");
                }
            }
            // Rebuilding the state makes every configured entity start again as Pending.
            // PopulateState also overwrites each entity's token source with a new, uncanceled one.
            _state.Clear();
            PopulateState();
        }

        public void Begin(UInt64 id)
        {
            // A step is taken only when the entity is Pending. An ID that was never configured
            // makes the dictionary indexer throw KeyNotFoundException.
            ProcessNextStep(id);
        }

        public event EventHandler<PendingOperationStateChangeEvent>? OnNextState;

        public IEnumerable<PreloadedEntityData?> PendingPreloadedEntities
        {
            get
            {
                // Returns the live values of the concurrent dictionary, so entities that are
                // already applied or offline are included too.
                return _configurations.Values;
            }
        }

        private void PopulateState()
        {
            foreach (var configuration in _configurations)
            {
                _state[configuration.Key] = LoadEntityState.Pending;
                _setConfigurationTimeoutCTS[configuration.Key] = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// Each entity configuration is loaded upon the corresponding AVDECC entity being discovered
        /// </summary>
        private void ProcessNextStep(UInt64 id)
        {
            // Only Pending starts work. Every other state falls to default and does nothing, so
            // calling this again for an entity that has moved on has no effect.
            switch (_state[id])
            {
                case LoadEntityState.Pending:
                    {
                        _logger.Info($"Get configuration name for entity {_configurations[id].EntityId.ToString("X16")}");
                        // The token is captured when the request is made. The reply therefore
                        // checks the token that was in effect at that moment, even if a later
                        // Initialize replaces the source.
                        var cancellationToken = _setConfigurationTimeoutCTS[id].Token;
                        _controller.GetEntityConfigurationName(id, (controller, entityId, configurationName, status) =>
                        {
                            _logger.Info($"Configuration name received for entity {entityId.ToString("X16")}, name: {configurationName}");
                            if (cancellationToken.IsCancellationRequested)
                            {
                                _logger.Warn("Retrieved name but cancellation token has been signaled. Do not set state");
                                return;
                            }
                            // Every status other than EntityOffline is treated as usable, and an
                            // Applied entity is never configured again.
                            if (status == AvdeccMessageResult.EntityOffline)
                            {
                                HandleOfflineState(entityId);
                            }
                            else if (_state[entityId] != LoadEntityState.Applied)
                            {
                                _logger.Info($"Set configuration details in entity {entityId.ToString("X16")}");
                                _state[entityId] = LoadEntityState.GettingEntityConfigurationName;
                                var configurationData = _configurations[entityId];
                                // A null name becomes an empty string. The stored configuration
                                // object itself is changed, so the name stays in _configurations
                                // after the call.
                                configurationData.EntityConfiguration.EntityName = configurationName ?? string.Empty;

                                _controller.SetEntityConfiguration(entityId, configurationData.EntityConfiguration, configurationData.EntityConfigurationAppliedCallback);
                            }
                        });
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Attempt to set configuration names in all discovered entities of interest
        /// </summary>
        public void SetCommonDatasetConfigurations()
        {
            ConfigureHIVEEntities();
        }

        private void ConfigureHIVEEntities()
        {
            if (!_processing)
            {
                _logger.Info($"Process entity configs upon receiving all of ({String.Join(",", _configurations.Keys.Select((item) => item.ToString("X16")))}) discovered");
                _processing = true;
                // Takes a snapshot of the discovered entities keyed by ID. ToDictionary throws
                // ArgumentException if the controller lists the same ID twice.
                var discoveredEntities = _controller.GetDiscoveredAvdeccEntities().ToDictionary((e) => e.EntityId, (e) => e);
                foreach (var (entityId, configurationData) in _configurations)
                {
                    // Entities already marked offline are skipped; all others are configured
                    // directly, without the name request.
                    if (_state[entityId] == LoadEntityState.EntityOffline)
                    {
                        _logger.Info($"Entity not found HIVE device {entityId.ToString("X16")}");
                        continue;
                    }

                    try
                    {
                        if (!discoveredEntities.TryGetValue(entityId, out var discoveredEntity))
                        {
                            // Thrown and caught inside the same iteration, so one undiscovered
                            // entity is logged and the loop carries on with the rest.
                            throw new ProcessingConfigurationException($"Entity {entityId} discovered entity not found");
                        }
                        // Uses the name from the discovery snapshot rather than asking the entity
                        // for its configuration name.
                        configurationData.EntityConfiguration.EntityName = discoveredEntity.Name;
                        _controller.SetEntityConfiguration(entityId, configurationData.EntityConfiguration, configurationData.EntityConfigurationAppliedCallback);
                    }
                    catch (ProcessingConfigurationException ex)
                    {
                        _logger.Warn($"Entity configuration not set {entityId.ToString("X16")}", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Once all expected entities are discovered within the first 15 seconds, continue to subsequently process as normal
        /// immediately to achieve prompt transition to the connected state without adding further time to the
        /// minimum expected duration to reach the connected state.
        /// </summary>
        private void ConfigureAnyDiscoveredEntities()
        {
            if (!_processing) // Process the below immediately
            {
                _logger.Info($"No further entities specified in JSON configuration file did discover within 15 seconds first entity discovered");
                _processing = true;

                // The query is lazy, so each entity's state is checked at the moment the loop
                // reaches it.
                var entityIds = _configurations.Where(item => _state[item.Key] != LoadEntityState.EntityOffline)
                    .Select(item => item.Key);
                foreach (var entityId in entityIds)
                {
                    try
                    {
                        // Only Pending entities actually send a request. Lock and not-found
                        // failures are logged, and the loop moves on to the next entity.
                        ProcessNextStep(entityId);
                    }
                    catch (EntityLockedException ex)
                    {
                        _logger.Warn($"Exception locking entity {entityId.ToString("X16")}", ex);
                    }
                    catch (EntityNotFoundException ex)
                    {
                        _logger.Warn((String?)$"AVDECC entity not found {entityId.ToString("X16")}", ex);
                    }
                }
            }
        }

        private void HandleOfflineState(UInt64 entityId)
        {
            _logger.Info($"Entity offline {entityId.ToString("X16")}");
            _state[entityId] = LoadEntityState.EntityOffline;
            // Listeners are told about the change so they can read PendingOperationState, which is
            // now Failure.
            SendStateChangedEvent(entityId);
        }

        public void CancelTimeoutOnSetConfigurationAtExpiryTime()
        {
            // Uses the controller's token, so the timer is disposed if the controller is canceled
            // before the expiry time.
            ScheduleCancelSetConfTimeout(EXPIRY_TIMEOUT, _controller.CancellationToken);
        }

        public void ScheduleCancelSetConfTimeout(TimeSpan period, CancellationToken cancellationToken)
        {
            // The timer is declared before it is assigned so that its own callback can dispose it
            // after firing.
            System.Threading.Timer? timer = null;
            timer = new System.Threading.Timer((p) =>
            {
                _logger.Trace($"Running SetEntityConfigTimeout Timer Callback...");
                // Cancels the token of every entity at once. The period is InfiniteTimeSpan, so
                // the callback runs a single time after the given delay.
                _setConfigurationTimeoutCTS.ForEach((kvp) =>
                {
                    kvp.Value.Cancel();
                });
                timer?.Dispose();
            }, null, period, Timeout.InfiniteTimeSpan);
            // Disposes the timer if the token is canceled before the timer fires. If the token is
            // already canceled, Register runs the delegate at once.
            cancellationToken.Register(() =>
            {
                timer?.Dispose();
            });
        }

        public PendingOperationState PendingOperationState
        {
            get
            {
                // Offline outranks everything else. For example, entities in Applied, Pending and
                // EntityOffline give Failure; Applied and Pending give Pending; all Applied gives
                // Success. With no entities at all, both checks find nothing and the result is
                // Success.
                var anyOfflineEntities = _state.Where((state) =>
                    state.Value == LoadEntityState.EntityOffline);
                if (anyOfflineEntities.Any())
                {
                    return PendingOperationState.Failure;
                }

                var anyPendingEntities = _state.Where((state) =>
                    state.Value != LoadEntityState.Applied);
                if (anyPendingEntities.Any())
                {
                    return PendingOperationState.Pending;
                }

                return PendingOperationState.Success;
            }
        }

        /// <summary>
        /// Lists the possible per-entity steps. Within this class, Pending,
        /// GettingEntityConfigurationName and EntityOffline are assigned, and Applied is read as
        /// the finished state.
        /// </summary>
        private enum LoadEntityState
        {
            Pending,
            GettingEntityConfigurationName,
            SetEntityConfiguration,
            Discovered,
            Connected,
            Setup,
            Setting,
            GettingControls,
            SetControl,
            GettingStreamingStatus,
            GettingStreamInfo,
            GettingRegisters,
            ApplyingConfiguration,
            ReadReady,
            Offline,
            EntityOffline,
            DefinedRedundantStream,
            Applied
        }
    }
}
