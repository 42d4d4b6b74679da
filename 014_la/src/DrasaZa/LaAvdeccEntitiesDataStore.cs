using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.entity.model;
using NLog;

namespace DrasaZa
{
    /// <summary>
    /// The entities the native controller reports online, each kept as an AvdeccEntity, and the
    /// remote controllers (entities that are controllers only) kept apart.
    /// </summary>
    public class LaAvdeccEntitiesDataStore : ControllerObserver, IAvdeccEntitiesDataStore
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly ConcurrentDictionary<UInt64, AvdeccEntity> _entities = new();
        private readonly ConcurrentDictionary<UInt64, AvdeccController> _remoteControllers = new();

        /// <summary>
        /// How long a simulated identify lasts when no positive duration is asked for.
        /// </summary>
        public long IdentificationDurationMS { get; init; }

        public override Logger Logger => _logger;

        public event EventHandler<IAvdeccEntity>? EntityDiscovered;
        public event EventHandler<UInt64>? EntityOffline;
        public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;
        public event EventHandler<AvdeccController>? RemoteControllerOnline;
        public event EventHandler<UInt64>? RemoteControllerOffline;

        /// <summary>
        /// Null for an id that is not (or no longer) discovered.
        /// </summary>
        public AvdeccEntity? GetEntity(UInt64 entityId) => _entities.GetValueOrDefault(entityId);

        IAvdeccEntity IAvdeccEntitiesDataStore.GetEntity(UInt64 entityId) => GetEntity(entityId)!;

        /// <summary>
        /// Looks an entity up by its EntityIdStr; null when none matches.
        /// </summary>
        public IAvdeccEntity? FindEntity(string EID) => _entities.Values.FirstOrDefault(e => e.EntityIdStr == EID);

        public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities() => _entities.Values.ToList<IAvdeccEntity>().AsReadOnly();

        public ReadOnlyDictionary<UInt64, AvdeccController> GetRemoteControllers() => new(new Dictionary<UInt64, AvdeccController>(_remoteControllers));

        /// <summary>
        /// Marks the entity as identifying for durationMS, or IdentificationDurationMS when that
        /// is not positive, and reports the change both times. Nothing is sent to the entity.
        /// </summary>
        public void TriggerMockIdentify(AvdeccEntity entity, long durationMS)
        {
            entity.IsIdentifying = true;
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(entity, nameof(AvdeccEntity.IsIdentifying)));
            Task.Delay(TimeSpan.FromMilliseconds(durationMS > 0 ? durationMS : IdentificationDurationMS)).ContinueWith(_ =>
            {
                entity.IsIdentifying = false;
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(entity, nameof(AvdeccEntity.IsIdentifying)));
            });
        }

        /// <summary>
        /// A controller that neither talks nor listens is a remote controller; any other entity
        /// is (re)built from the controlled entity, which moves its TimeOfDiscovery forward.
        /// </summary>
        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            var entityId = GetEntityId(entity);
            if (IsController(entity) && !IsTalker(entity) && !IsListener(entity))
            {
                var remoteController = new AvdeccController(entityId);
                _remoteControllers[entityId] = remoteController;
                RemoteControllerOnline?.Invoke(this, remoteController);
                return;
            }

            var avdeccEntity = new AvdeccEntity(entity);
            _entities[entityId] = avdeccEntity;
            EntityDiscovered?.Invoke(this, avdeccEntity);
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            var entityId = GetEntityId(entity);
            if (_remoteControllers.TryRemove(entityId, out _))
            {
                RemoteControllerOffline?.Invoke(this, entityId);
            }
            if (_entities.TryRemove(entityId, out _))
            {
                EntityOffline?.Invoke(this, entityId);
            }
        }

        public override void onEntityNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityName)
        {
            if (GetEntity(GetEntityId(entity)) is { } avdeccEntity)
            {
                avdeccEntity.Name = entityName.toString();
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, nameof(AvdeccEntity.Name)));
            }
        }

        public override void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed)
        {
            if (GetEntity(GetEntityId(entity)) is { } avdeccEntity)
            {
                avdeccEntity.UnsolicitedRegisterState = isSubscribed ? Model.UnsolicitedRegisterState.Registered : Model.UnsolicitedRegisterState.NotRegistered;
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, nameof(AvdeccEntity.UnsolicitedRegisterState)));
            }
        }

        /// <summary>
        /// Drops the entity without reporting it offline; the enumeration that follows brings it
        /// back through onEntityOnline.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            _entities.TryRemove(entityId, out _);
        }
    }
}
