/*
 * Forwards the controller's entity, remote-controller and pending-operation events to three
 * publishers, each of which posts to every observer registered at that moment. Stream handlers
 * register an observer first and then call the PostInitial helpers, so a new client gets the
 * current state before live changes. EnlistSubscriberAsync enlists one pending-operation
 * subscriber per SubscriptionOptions; any later call with the same options waits for that
 * subscriber's call to end.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ElleLio.GRPC;
using Grpc.Core;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// The controller the service works on, and the publishers of its event streams.
    /// </summary>
    internal partial class ControllerService : ElleLio.GRPC.Controller.ControllerBase, IGrpcService
    {
        /// <summary>
        /// Stands for every enlisted subscriber as the target of a published event.
        /// </summary>
        private static readonly object activeTopicsToken = new();

        /// <summary>
        /// Used both as the source of live events and for the current state that the PostInitial
        /// helpers read.
        /// </summary>
        private readonly IControllerAgregator _controllerManager;
        private readonly Publisher<PendingOperationStateEvent> _pendingOperationStatePublisher = new();
        private readonly Publisher<EntityDiscoverEvent> _entityDiscoverPublisher = new();
        private readonly Publisher<RemoteControllerDiscoverEvent> _remoteControllerDiscoverPublisher = new();

        /// <summary>
        /// Subscribes to the controller's events for the lifetime of the service, so the service is
        /// meant to be one instance per controller.
        /// </summary>
        public ControllerService(IControllerAgregator controllerManager)
        {
            _controllerManager = controllerManager;
            var controller = controllerManager.RedundantAvdeccEntitiesController;
            // Discovered, updated and offline entities share one stream, told apart by Kind, and
            // only the entity id is sent.
            controller.EntityDiscovered += (_, entity) => _entityDiscoverPublisher.NotifyObservers(CreateEntityDiscoverEvent(EntityDiscoverEvent.Types.Kind.Discovered, entity.EntityId));
            controller.EntityUpdated += (_, e) => _entityDiscoverPublisher.NotifyObservers(CreateEntityDiscoverEvent(EntityDiscoverEvent.Types.Kind.Updated, e.Entity.EntityId));
            controller.EntityOffline += (_, entityId) => _entityDiscoverPublisher.NotifyObservers(CreateEntityDiscoverEvent(EntityDiscoverEvent.Types.Kind.Offline, entityId));
            // Online and offline controllers share one message type, told apart by the Online
            // flag.
            controller.RemoteControllerOnline += (_, remoteController) => _remoteControllerDiscoverPublisher.NotifyObservers(new RemoteControllerDiscoverEvent { Online = true, ControllerEntityId = remoteController.EntityId });
            controller.RemoteControllerOffline += (_, controllerId) => _remoteControllerDiscoverPublisher.NotifyObservers(new RemoteControllerDiscoverEvent { Online = false, ControllerEntityId = controllerId });
            // Each change sends the whole set of pending entity ids, not a delta. For example, a
            // state keyed by 5 and 9 sends [5, 9], and an empty state sends an empty list. The
            // handler is attached to the store that the property returns at construction.
            PendingOperationDataStore.PendingOperationStateChanged += (_, e) => _pendingOperationStatePublisher.NotifyObservers(GetPendingOperationStateEvent(e.CurrentState.Keys));
        }

        /// <summary>
        /// Read through the controller on each use.
        /// </summary>
        private IPendingOperationDataStore PendingOperationDataStore => _controllerManager.PendingOperationsDataStore;

        private static EntityDiscoverEvent CreateEntityDiscoverEvent(EntityDiscoverEvent.Types.Kind kind, ulong entityId)
        {
            return new EntityDiscoverEvent { Kind = kind, EntityId = entityId };
        }

        private static PendingOperationStateEvent GetPendingOperationStateEvent(IEnumerable<ulong> entityIds)
        {
            var stateEvent = new PendingOperationStateEvent();
            stateEvent.PendingEntityIds.AddRange(entityIds);
            return stateEvent;
        }

        private void PostInitialObserveRemoteControllersEvents(ObserverContext<RemoteControllerDiscoverEvent> observer)
        {
            // The keys are the controller ids, and each known controller is announced as online.
            foreach (var controllerId in GetRedundantAvdeccEntitiesControllerManager().RemoteControllers.Keys)
            {
                observer.Post(new RemoteControllerDiscoverEvent { Online = true, ControllerEntityId = controllerId });
            }
        }

        private void PostInitialObserveEntityDiscoveryEvents(ObserverContext<EntityDiscoverEvent> observer)
        {
            // The current entities are posted exactly as a live discovery would be.
            foreach (var entity in GetRedundantAvdeccEntitiesControllerManager().GetDiscoveredAvdeccEntities())
            {
                observer.Post(CreateEntityDiscoverEvent(EntityDiscoverEvent.Types.Kind.Discovered, entity.EntityId));
            }
        }

        private void PostInitialPendingOperationsEvents(ObserverContext<PendingOperationStateEvent> observer)
        {
            // One event with the full current set, even when it is empty, gives the client a
            // starting point.
            observer.Post(GetPendingOperationStateEvent(PendingOperationDataStore.GetPendingOperationStates().Keys));
        }

        /// <summary>
        /// The first call enlists the stream: the options' event goes to the subscribers enlisted
        /// before it, and the new subscriber's context is returned. The next call waits until that
        /// call ends and returns null.
        /// </summary>
        private async Task<ObserverContext<PendingOperationStateEvent>?> EnlistSubscriberAsync(IServerStreamWriter<PendingOperationStateEvent> responseStream, ServerCallContext context, SubscriptionOptions subscriptionOptions)
        {
            // After the first enlistment, Subscriber holds the task from AddObserver, which ends
            // when that subscriber's call ends.
            if (subscriptionOptions.Subscriber is Task enlisted)
            {
                await enlisted;
                return null;
            }

            // The cast throws if PublishOnEnlist is not a PublishEvent of this type. Because the
            // event is published before the new observer is added, the new subscriber does not
            // receive it.
            _pendingOperationStatePublisher.Publish((PublishEvent<PendingOperationStateEvent>)subscriptionOptions.PublishOnEnlist);
            var observer = new ObserverContext<PendingOperationStateEvent>(responseStream, context);
            // Storing the task here sends the next call with the same options into the waiting
            // branch.
            subscriptionOptions.Subscriber = _pendingOperationStatePublisher.AddObserver(observer);
            return observer;
        }
    }
}
