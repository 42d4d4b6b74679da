/*
 * Presents several AVDECC entity controllers as one redundant controller. Queries and some
 * commands go straight to the first active or first configured controller. Most other commands try
 * each active controller in turn, return on the first success and throw once every controller has
 * failed. The datastore methods merge results from every controller, keeping the first entry seen
 * for each key, and rebuild an entity's configuration from all controllers. The constructor
 * subscribes to the base class's online-state and entity events, and Dispose removes those
 * subscriptions.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ControllerService
{
    /// <summary>
    /// An implementation of everything AAVDECC at the api-level (but without adp/aecp protocol support)
    /// that also manages redundant streams on top of what the units support
    /// </summary>
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        /// <summary>
        /// Holds a single version string and is static, so it can be read without an instance.
        /// </summary>
        public static IReadOnlyCollection<string> RedundantVersions { get; } = new string[] { "2.1.1" };

        /// <summary>
        /// The base receives the same list converted with `as`, so a controller that does not
        /// implement IRedundantControllerOnlineStateConnection becomes a null entry instead of
        /// causing an exception. List order matters: index 0 is the controller that several members
        /// below read from directly.
        /// </summary>
        public RedundantAvdeccEntitiesController(List<IAvdeccEntitiesController> controllers, IAutomationLayer automationLayer)
            : base(controllers.ConvertAll(x => x as IRedundantControllerOnlineStateConnection))
        {
            this._controllers = controllers;
            this._automationLayer = automationLayer;
            // Each handler attached here is detached again in Dispose.
            this.ControllerOnlineStateChanged += RedundantAvdeccEntitiesController_ControllerOnlineStateChanged;
            this.EntityAdvertised += this.RedundantPrimarySecondaryController_EntityAdvertised;
            this.EntityUpdated += this.RedundantPrimarySecondaryController_EntityUpdated;
            this.EntityOffline += this.RedundantPrimarySecondaryController_EntityOffline;
        }

        /// <summary>
        /// Only forwards subscriptions to the `re` delegate; this accessor does not raise the event
        /// itself.
        /// </summary>
        public event EventHandler<ulong> ReAdvertise
        {
            add { this.re += value; }
            remove { this.re -= value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached only on an explicit dispose, while base.Dispose runs in both
            // cases.
            if (disposing)
            {
                this.ControllerOnlineStateChanged -= this.RedundantAvdeccEntitiesController_ControllerOnlineStateChanged;
                this.EntityAdvertised -= this.RedundantPrimarySecondaryController_EntityAdvertised;
                this.EntityUpdated -= this.RedundantPrimarySecondaryController_EntityUpdated;
                this.EntityOffline -= this.RedundantPrimarySecondaryController_EntityOffline;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets enumeration of currently known AVDECC Entities on this controller
        /// </summary>
        public ReadOnlyCollection<IAvdeccEntity> AvdeccEntities { get => this._controllers[0].AvdeccEntities; }

        /// <summary>
        /// Gets all the entityIDs that are known on this controller
        /// </summary>
        public IEnumerable<ulong> EntityIDs { get => this._controllers[0].EntityIDs; }

        /// <summary>
        /// Gets a value indicating whether unsolicited RegisterUnsol is enabled
        /// </summary>
        public bool UnsolicitedResponsesEnabled { get; } = false;

        /// <summary>
        /// Gets an avdecc entity by it's id
        /// </summary>
        public IAvdeccEntity? GetEntity(ulong entityID)
        {
            // Unlike AvdeccEntities, which reads the first configured controller, this reads the
            // first currently active one and assumes at least one is active.
            return this.ActiveControllers[0].GetEntity(entityID);
        }

        /// <summary>
        /// Gets the number of Entities in memory (online as well as offline)
        /// </summary>
        public int GetNumberOfEntities()
        {
            return this.ActiveControllers[0].GetNumberOfEntities();
        }

        /// <summary>
        /// Gets the number of entities that have been discovered online
        /// </summary>
        public int GetNumberOfOnlineEntities()
        {
            // Counts only from the first active controller's view. An online count and a separate
            // offline count may come from different snapshots if entities change between the two
            // calls.
            IReadOnlyCollection<IAvdeccEntity> aes = this.ActiveControllers[0].AvdeccEntities;
            return aes.Count(x => x.IsOnline);
        }

        /// <summary>
        /// Gets the number of entities that have not been discovered online yet
        /// </summary>
        public int GetNumberOfOfflineEntities()
        {
            IReadOnlyCollection<IAvdeccEntity> aes = this.ActiveControllers[0].AvdeccEntities;
            return aes.Count(x => !x.IsOnline);
        }

        public void RegisterForUnsolicited(ulong entityID)
        {
            this.ActiveControllers[0].RegisterForUnsolicited(entityID);
        }

        /// <summary>
        /// Attempts to congfirm that these controllers can both reach the entityID on their graph.
        /// </summary>
        public bool CanREachEntityThroughBothPaths(ulong entityID)
        {
            // Checks every configured controller, not only active ones, and stops at the first
            // that does not know the entity. With three controllers all three must know it, and an
            // empty list yields true.
            bool reachable = true;
            foreach(var controller in this._controllers)
            {
                var entityDiscoveredReally = controller.GetEntity(entityID);
                if (entityDiscoveredReally == null)
                {
                    reachable = false;
                    break;
                }
            }

            return reachable;
        }


        public bool LockEntity(ulong entityId, bool isAcquire)
        {
            return this.ActiveControllers[0].LockEntity(entityId, isAcquire);
        }

        public bool EjectEntity(ulong entityId)
        {
            return this.ActiveControllers[0].EjectEntity(entityId);
        }

        public bool RcpdrReboot(ulong entityId)
        {
            // Failover loop: only a timeout moves on to the next active controller, and any other
            // exception propagates at once. If every controller times out, or none is active, the
            // timed-out exception below is thrown.
            foreach(var controller in this.ActiveControllers)
            {
                try
                {
                    return controller.RcpdrReboot(entityId);
                }
                catch(AvdeccOperationTimeoutException)
                {
                    continue;
                }
            }

            throw new AvdeccControlSecondaryControllerTimedOutException();
        }

        public void RecallLocalSystemToPersistentStore(ulong entityID)
        {
            // Any AvdeccException is logged at debug level and the next controller is tried.
            // Non-AVDECC exceptions escape immediately.
            foreach (var controller in this.ActiveControllers)
            {
                try
                {
                    controller.RecallLocalSystemToPersistentStore(entityID);
                    return;
                }
                catch(AvdeccException e)
                {
                    Logger.Debug(e.ToString());
                    continue;
                }
            }

            // Reached only when no active controller succeeded; the InvalidOperationException is
            // wrapped in an AggregateException.
            throw new AggregateException(new InvalidOperationException("Unable to properly recall the system from any admin controllers"));
        }

        public void DeleteLocalPersistentSystem(ulong entityID)
        {
            // Only timeouts fall through to the next controller, and the final failure wraps a new
            // timeout rather than the caught one.
            foreach(var controller in this.ActiveControllers)
            {
                try
                {
                    controller.DeleteLocalPersistentSystem(entityID);
                    return;
                }
                catch(AvdeccOperationTimeoutException)
                {
                    continue;
                }
            }

            throw new AggregateException(new AvdeccOperationTimeoutException());
        }

        public void SetLocalAssurmentStatus(ulong entityId)
        {
            // Single-controller call with no failover, so an exception from the first active
            // controller reaches the caller.
            this.ActiveControllers[0].SetLocalAssurmentStatus(entityId);
        }

        public bool EraseLocalEnterprisePolicyLevel(ulong entityId)
        {
            return this.ActiveControllers[0].EraseLocalEnterprisePolicyLevel(entityId);
        }

        public void SetAcquireControlDescriptor(ulong entityID, ushort controlIndex)
        {
            // Any AvdeccException moves on to the next controller. The exception thrown at the end
            // is the timed-out type even when the failures were not timeouts.
            foreach(var controller in this.ActiveControllers)
            {
                try
                {
                    controller.SetAcquireControlDescriptor(entityID, controlIndex);
                    return;
                }
                catch(AvdeccException)
                {
                    continue;
                }
            }

            throw new AvdeccControlSecondaryControllerTimedOutException();
        }

        public void ReleaseControlDescriptor(ulong entityID, ushort controlIndex)
        {
            // Uses the same failover rule as SetAcquireControlDescriptor, so acquire and release
            // fail in the same way.
            foreach (var controller in this.ActiveControllers)
            {
                try
                {
                    controller.ReleaseControlDescriptor(entityID, controlIndex);
                    return;
                }
                catch (AvdeccException)
                {
                    continue;
                }
            }

            throw new AvdeccControlSecondaryControllerTimedOutException();
        }

        public ulong ReadRemainingTimeToDestitution(ulong entityID)
        {
            // Returns the first value any active controller delivers. Only timeouts trigger
            // failover.
            foreach (var controller in this.ActiveControllers)
            {
                try
                {
                    return controller.ReadRemainingTimeToDestitution(entityID);
                }
                catch(AvdeccOperationTimeoutException)
                {
                    continue;
                }
            }

            throw new AvdeccControlSecondaryControllerTimedOutException();
        }

        public void RecallLocalSignalingState(ulong entityID)
        {
            // Follows the same pattern as RecallLocalSystemToPersistentStore: it logs each
            // AvdeccException and wraps the final failure.
            foreach (var controller in this.ActiveControllers)
            {
                try
                {
                    controller.RecallLocalSignalingState(entityID);
                    return;
                }
                catch (AvdeccException e)
                {
                    Logger.Debug(e.ToString());
                    continue;
                }
            }

            throw new AggregateException(new InvalidOperationException("Unable to properly recall the signaling state from any admin controllers"));
        }

        public void InhibitLocalLockTimeoutForDebug(ulong entityId)
        {
            this.ActiveControllers[0].InhibitLocalLockTimeoutForDebug(entityId);
        }

        #region Datastore Implementation

        public ReadOnlyCollection<IAvdeccEntity> GetEntities()
        {
            // Merges entities keyed by the string form of their ID. If controllers A and B both
            // report ID 5, TryAdd keeps A's object, so earlier controllers win. Dictionary does
            // not specify the order of the result.
            var dict = new Dictionary<string, IAvdeccEntity>();

            foreach(var controller in this._controllers)
            {
                foreach(var aed in controller.GetEntities())
                {
                    dict.TryAdd(aed.EntityID.ToString(), aed);
                }
            }

            return dict.Values.ToList().AsReadOnly();
        }

        public ReadOnlyDictionary<ulong, AvdeccController> GetControllerTable()
        {
            // Same first-wins merge as GetEntities, keyed directly by the ulong controller ID.
            var dict = new Dictionary<ulong, AvdeccController>();
            foreach(var c in this._controllers)
            {
                var d = c.GetControllerTable();
                foreach(var kvp in d)
                {
                    dict.TryAdd(kvp.Key, kvp.Value);
                }
            }

            return dict.AsReadOnly();
        }

        public void SetConfigTypeAssignmentSource(IAvdeccEntity entity, EntityConfiguration newConfiguration)
        {
            // Applies the change only through the first configured controller; other controllers
            // are not called here.
            this._controllers[0].SetConfigTypeAssignmentSource(entity, newConfiguration);
        }

        /// <summary>
        /// If entity is not known an exception is thrown
        /// </summary>
        public EntityConfiguration? GetEntityConfiguration(ulong entityId)
        {
            // Throws if the first configured controller does not know the entity. If any
            // controller returns a null configuration, the whole method returns null.
            var entity = this._controllers[0].GetEntity(entityId);
            if (entity == null)
            {
                throw new AvdeccEntityNotFoundException();
            }
            else
            {
                var config = new EntityConfiguration();
                foreach(var adc in this._controllers)
                {
                    var dconfig = adc.GetEntityConfiguration(entityId);
                    if (dconfig == null)
                    {
                        return default;
                    }
                    // Re-read on every pass so that an entity dropped while the loop runs is
                    // reported as not found.
                    entity = this._controllers[0].GetEntity(entityId);
                    if (entity == null)
                    {
                        throw new AvdeccEntityNotFoundException();
                    }
                    // For each index-0 listener connection on the first controller's entity, finds
                    // its index-1 twin with the same talker entity ID and stream index, both on
                    // the entity and in this controller's configuration. The twin's state is
                    // copied onto the index-0 connection in place. For example, (talker 7, stream
                    // 2, index 0) takes the state of (7, 2, 1). Single throws if the twin is
                    // missing or duplicated. Because this runs once per controller, the last
                    // controller's state remains.
                    foreach(var primaryConnection in entity.Configuration.ListenerConfiguration.Connections.Where(c=> c.RedundantIndex == 0))
                    {
                        var secondaryConnection = entity.Configuration.ListenerConfiguration.Connections.Single(x => x.RedundantIndex == 1 && x.AavdeccEntityID == primaryConnection.AavdeccEntityID && x.StreamIndex == primaryConnection.StreamIndex);
                        var secondaryDconnection = dconfig.ListenerConfiguration.Connections.Single(x => x.RedundantIndex == 1 && x.AavdeccEntityID == secondaryConnection.AavdeccEntityID && x.StreamIndex == secondaryConnection.StreamIndex);
                        primaryConnection.ConnectionState = secondaryDconnection.ConnectionState;
                        primaryConnection.IsSettingUpForConnection = false;
                    }

                    // Mirror of the loop above: each index-1 connection takes the state of its
                    // index-0 twin from this controller's configuration.
                    foreach (var primaryConnection in entity.Configuration.ListenerConfiguration.Connections.Where(c => c.RedundantIndex == 1))
                    {
                        var secondaryConnection = entity.Configuration.ListenerConfiguration.Connections.Single(x => x.RedundantIndex == 0 && x.AavdeccEntityID == primaryConnection.AavdeccEntityID && x.StreamIndex == primaryConnection.StreamIndex);
                        var secondaryDconnection = dconfig.ListenerConfiguration.Connections.Single(x => x.RedundantIndex == 0 && x.AavdeccEntityID == secondaryConnection.AavdeccEntityID && x.StreamIndex == secondaryConnection.StreamIndex);
                        primaryConnection.ConnectionState = secondaryDconnection.ConnectionState;   
                        primaryConnection.IsSettingUpForConnection = false;
                    }

                    lock(config.TalkerConfiguration)
                    {
                        // Copies every public instance property declared on ITalkerConfiguration
                        // from this controller's talker configuration into the merged one, but
                        // resets GptpGrandmasterId and ClockSourceFreq to default. GetProperties
                        // on an interface omits members of its base interfaces. Repeated per
                        // controller, the last controller's values remain.
                        foreach(var talkerProperty in typeof(ITalkerConfiguration).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                        {
                            
                            if (talkerProperty.Name == nameof(ITalkerConfiguration.GptpGrandmasterId))
                            {
                                config.TalkerConfiguration.GptpGrandmasterId = default;
                            }
                            else if (talkerProperty.Name == nameof(ITalkerConfiguration.ClockSourceFreq))
                            {
                                config.TalkerConfiguration.ClockSourceFreq = default;
                            }
                            else
                            {
                                talkerProperty.SetValue(config.TalkerConfiguration, talkerProperty.GetValue(dconfig.TalkerConfiguration));
                            }
                        }
                    }
                }

                var badEntities = new List<ulong>();
                // Per configuration key, takes the highest Configuration value and the lowest
                // Status value across controllers. With values 3 and 5 the result is 5, and with
                // statuses 1 and 0 it is 0. Each controller must return a non-null configuration
                // that contains the key.
                foreach(var entry in config.TalkerConfiguration.Configuration)
                {
                    config.TalkerConfiguration.Configuration[entry.Key] = this._controllers.Max(x => x.GetEntityConfiguration(entityId).TalkerConfiguration.Configuration[entry.Key]);
                    config.TalkerConfiguration.Status[entry.Key] = this._controllers.Min(x => x.GetEntityConfiguration(entityId).TalkerConfiguration.Status[entry.Key]);
                }

                // Gathers every entity ID listed under any clock-domain entry. Duplicates are
                // kept.
                foreach(var entry in config.TalkerConfiguration.ClockDomainToNameMapping)
                {
                    badEntities.AddRange(entry.Value);
                }

                lock(this._controllers)
                {
                    foreach(var ent in badEntities)
                    {
                        // For each gathered ID, every controller that knows it appends that
                        // entity's ID under its own clock domain's clockIdentity. That key must
                        // already exist in the mapping, and controllers returning null are
                        // skipped.
                        foreach(var c in this._controllers)
                        {
                            var f = c.GetEntityConfiguration(ent);
                            if (f is null)
                            {
                                continue;
                            }
                            config.TalkerConfiguration.ClockDomainToNameMapping[f.TalkerConfiguration.ClockDomain.Value.clockIdentity].Add(f.EntityId);
                        }
                    }
                }

                // Final check that the first controller still knows the entity before the merged
                // configuration is returned.
                entity = this._controllers[0].GetEntity(entityId);
                if (entity == null)
                {
                    throw new AvdeccEntityNotFoundException();
                }
                return config;
            }
        }
        #endregion
    }
}
