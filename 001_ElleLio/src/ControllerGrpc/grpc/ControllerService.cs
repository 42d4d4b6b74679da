using Grpc.Core;
using System.Collections.Concurrent;
using Google.Protobuf;
using System.Buffers.Binary;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Exceptions;
using ElleLio.GRPC;
using System.Threading.Tasks.Dataflow;

namespace ControllerGrpc.grpc
{
    internal partial class ControllerService : ElleLio.GRPC.Controller.ControllerBase, IGrpcService
    {
        private IRedundantAvdeccEntitiesController GetRedundantAvdeccEntitiesControllerManager()
        {
            return _controllerManager.RedundantAvdeccEntitiesController;
        }

        private static ElleLio.GRPC.AvbInterface ToProtoAvbInterface(IAvbInterface avbInterface)
        {
            var protoInterface = new ElleLio.GRPC.AvbInterface
            {
                MacAddress = avbInterface.MacAddress,
                PropagationDelay = avbInterface.PropagationDeley,
                ClockIdentity = avbInterface.ClockIdentity,
                GptpGrandLeader = avbInterface.GPTPGrandLeader,
                ReportsIncorrectInformation = avbInterface.IncorrectGPTPInformation
            };
            // AsPath is a protobuf repeated field with no setter, so it can't be set in the
            // initializer and is filled with AddRange.
            protoInterface.AsPath.AddRange(avbInterface.AsPath);
            return protoInterface;
        }

        public override Task<BindStreamsResponse> BindStreams(BindStreamsRequest request, ServerCallContext context)
        {
            // Each handler builds its work as a local async function and passes it to
            // HandleRequestSafe, so every RPC goes through the same wrapper.
            async Task<BindStreamsResponse> issueRequests()
            {
                // The requests are bound one after the other; a failing bind ends the call with
                // its error, and the binds before it stay.
                foreach (var bindRequest in request.Requests)
                {
                    GetRedundantAvdeccEntitiesControllerManager().Bind(new AvdeccConnection(bindRequest.ListenerEntityId, (ushort)bindRequest.ListenerStreamIndex, bindRequest.TalkerEntityId, (ushort)bindRequest.TalkerStreamIndex, AvdeccConnectionType.Audio));
                }

                var response = new BindStreamsResponse
                {
                    CommonStatus = AemCommandStatus.Success.ToProtoMessageResponse()
                };
                return response;
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<UnbindStreamsResponse> UnbindStreams(UnbindStreamsRequest request, ServerCallContext context)
        {
            async Task<UnbindStreamsResponse> issueRequests()
            {
                foreach (var unbindRequest in request.Requests)
                {
                    GetRedundantAvdeccEntitiesControllerManager().UnbindListener(unbindRequest.ListenerEntityId, (ushort)unbindRequest.ListenerStreamIndex);
                }

                var response = new UnbindStreamsResponse
                {
                    CommonStatus = AemCommandStatus.Success.ToProtoMessageResponse()
                };
                return response;
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

#if RESET_ENTITY_STATE_BY_ENTITY_ID // Stale: the request has no EntityId; ControllerService.EventsAndChannels.cs holds the built ResetEntityState (see README.md).
        public override Task<ResetEntityStateResponse> ResetEntityState(ResetEntityStateRequest request, ServerCallContext context)
        {
            async Task<ResetEntityStateResponse> issueRequests()
            {
                var ans = await GetRedundantAvdeccEntitiesControllerManager().ResetProtoEntityData(request.EntityId);
                var response = new ResetEntityStateResponse
                {
                    CommonStatus = ans.ToProtoMessageResponse()
                };
                return response;
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }
#endif

        public override Task<DeviceSystemID> GetDeviceSystemID(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            async Task<DeviceSystemID> issueRequests()
            {
                // The controller's identity on the primary interface: its entity id and the
                // interface's alias and MAC address.
                var interfaceId = GetRedundantAvdeccEntitiesControllerManager().GetInterfaceId(0);
                var rawId = string.IsNullOrEmpty(interfaceId) ? null : _controllerManager.NetworkInterfacesDataStore.GetInterface(interfaceId);
                // When the primary interface is not chosen or not present, an empty message is
                // returned, and its fields keep their protobuf defaults.
                if(rawId != null)
                {
                    return new DeviceSystemID
                    {
                        ControllerID = GetRedundantAvdeccEntitiesControllerManager().GetControllerEntityId(0),
                        ControllerLabel = rawId.Alias,
                        MacAddress = rawId.MacAddress,
                    };
                }
                return new DeviceSystemID{ };
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<DestroyResponse> Destroy(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            async Task<DestroyResponse> issueRequests()
            {
                // The synchronous Stop runs on the thread pool, and the response is sent only
                // after it has finished.
                await Task.Run(_controllerManager.Stop);
                return new DestroyResponse { };
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<GetCounterValidFlagsResponse> GetCounterValidFlags(GetCounterValidFlagsRequest request, ServerCallContext context)
        {
            async Task<GetCounterValidFlagsResponse> issueRequests()
            {
                var ans = GetRedundantAvdeccEntitiesControllerManager().GetCounterValidFlags(request.EntityId, (ushort)request.AvbInterIndex);
                var response = new GetCounterValidFlagsResponse
                {
                    CommonStatus = ans.Status.ToProtoMessageResponse(),
                    ValidFlags = ans.ValidFlags,
                };
                return response;
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }
        public override Task<LockEntityResponse> LockEntity(LockEntityRequest request, ServerCallContext context)
        {
            async Task<LockEntityResponse> issueRequests()
            {
                // The redundant controller locks through the first interface that knows the entity.
                var ans = GetRedundantAvdeccEntitiesControllerManager().Lock(request.EntityId);
                // The tuple maps in order to status, current locker and previous locker.
                var response = new LockEntityResponse
                {
                    CommonStatus = ans.Status.ToProtoMessageResponse(),
                    Locked = ans.Status == AemCommandStatus.Success,
                    LocekdById = ans.LockedById,
                    PreviouslyLockedById = ans.PreviouslyLockedById
                };

                return response;
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<AcquireEntityResponse> AcquireEntity(AcquireEntityRequest request, ServerCallContext context)
        {
            async Task<AcquireEntityResponse> issueRequests()
            {
                // Only the flags differ between the acquire types.
                var flags = 0u;
                // A temporary release sends only the Release flag and returns at once, skipping the
                // persistent branches below.
                if (request.Type == AcquireEntityRequest.Types.AcquireType.ReleaseTemporary)
                {
                    flags = AECP_AEM.AcquireEntityPDUFlags.Release;
                    var ans = GetRedundantAvdeccEntitiesControllerManager().AcquireEntity(request.EntityId, flags);
                    var response = new AcquireEntityResponse
                    {
                        CommonStatus = ans.ToProtoMessageResponse()
                    };
                    return response;
                }
                // Any type other than ReleaseTemporary and PersistentNonOwnedEntity falls into the
                // else branch and sends Release together with EntityPersistentAcquire.
                if (request.Type == AcquireEntityRequest.Types.AcquireType.PersistentNonOwnedEntity)
                {
                    flags = AECP_AEM.AcquireEntityPDUFlags.EntityPersistentAcquire;
                }
                else
                {
                    flags = AECP_AEM.AcquireEntityPDUFlags.Release | AECP_AEM.AcquireEntityPDUFlags.EntityPersistentAcquire;
                }
                {
                    var ans = GetRedundantAvdeccEntitiesControllerManager().AcquireEntity(request.EntityId, flags);
                    var response = new AcquireEntityResponse
                    {
                        CommonStatus = ans.ToProtoMessageResponse()
                    };
                    return response;
                }
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }
        public override Task<EntityModelEnumerateResponse> EnumerateEntityModel(EntityModelEnumerateRequest request, ServerCallContext context)
        {
            async Task<EntityModelEnumerateResponse> issueRequests()
            {
                // Only the Entity descriptor type is handled; every other type throws
                // NotSupportedException inside HandleRequestSafe.
                switch(request.DescriptorType)
                {
                    case DescriptorType.Entity:
                        // The entity name and the group name are those the controller holds for the
                        // entity.
                        var entity = GetRedundantAvdeccEntitiesControllerManager().GetEntity(request.EntityId) ?? throw new EntityNotFoundException(request.EntityId);
                        var response = new EntityModelEnumerateResponse
                        {
                            EntityName = entity.Name,
                            GroupName = entity.GroupName,
                        };
                        return response;
                    default:
                        throw new NotSupportedException();
                }
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        /// <summary>
        /// Streams pending-operation states to one client. Each subscriber gets a snapshot of the
        /// current pending operations, so it does not have to wait for the next change.
        /// </summary>
        public override async Task ListenPendingOperationState(Google.Protobuf.WellKnownTypes.Empty request, IServerStreamWriter<PendingOperationStateEvent> responseStream, ServerCallContext context)
        {
            // The first snapshot goes out under activeTopicsToken, built from the keys present
            // when the call starts.
            var subscriptionOptions = new SubscriptionOptions(new PublishEvent<PendingOperationStateEvent>(activeTopicsToken, GetPendingOperationStateEvent(PendingOperationDataStore.GetPendingOperationStates().Keys)));

            ObserverContext<PendingOperationStateEvent> observerContext;
            // The loop runs until EnlistSubscriberAsync returns null. Each time it returns an
            // observer context, a fresh snapshot of the current keys is published to that context
            // only.
            while ((observerContext = await EnlistSubscriberAsync(responseStream, context, subscriptionOptions)) != null)
            {
                _pendingOperationStatePublisher.Publish(new PublishEvent<PendingOperationStateEvent>(observerContext, GetPendingOperationStateEvent(PendingOperationDataStore.GetPendingOperationStates().Keys)));
            }
        }
    }
}
