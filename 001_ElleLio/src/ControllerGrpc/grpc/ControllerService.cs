using Grpc.Core;
using System.Collections.Concurrent;
using Google.Protobuf;
using System.Buffers.Binary;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Datastore;
using ElleLio.GRPC;
using System.Threading.Tasks.Dataflow;
using Version = ElleLio.GRPC.Version;
using ControllerServiceModel.Logic.AecpCommands;
using ControllerServiceModel.Logic.AecpCommands.Descriptor;
using ControllerServiceModel.Logic.AecpCommands.Stream;
using ControllerServiceModel.Logic.AecpCommands.Acquire;
using ControllerServiceModel.Logic.AecpCommands.Counters;
using ControllerServiceModel.Logic.AecpCommands.AudioMap;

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
                var bindRequests = request.Requests.ToAsyncEnumerable<BindStreamRequest>();
                // Item1 is the overall status and Item2 holds the per-request reports that are
                // copied into the response.
                var ans = await _controllerManager.GetConnectionManager().ConnectAsync(bindRequests);

                var response = new BindStreamsResponse
                {
                    CommonStatus = ans.Item1.ToProtoMessageResponse()
                };
                response.Reports.AddRange(ans.Item2);
                return response;
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<UnbindStreamsResponse> UnbindStreams(UnbindStreamsRequest request, ServerCallContext context)
        {
            async Task<UnbindStreamsResponse> issueRequests()
            {
                var unbindRequests = request.Requests.ToAsyncEnumerable<UnbindStreamsRequest.Types.UnbindStreamRequest>();
                var ans = await _controllerManager.GetConnectionManager().DisconnectAsync(unbindRequests);

                var response = new UnbindStreamsResponse
                {
                    CommonStatus = ans.ToProtoMessageResponse()
                };
                return response;
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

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

        public override Task<DeviceSystemID> GetDeviceSystemID(Google.Protobuf.WellKnownTypes.Empty request, ServerCallContext context)
        {
            async Task<DeviceSystemID> issueRequests()
            {
                var rawId = await _controllerManager.CommandManager.ReadDeviceSystemIdAsync();
                // When no system ID is read, an empty message is returned, and its fields keep
                // their protobuf defaults.
                if(rawId != null)
                {
                    return new DeviceSystemID
                    {
                        ControllerID = rawId.ControllerID,
                        ControllerLabel = rawId.ControllerLabel,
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
                // The synchronous Destroy runs on the thread pool, and the response is sent only
                // after it has finished.
                await Task.Run(_controllerManager.Destroy);
                return new DestroyResponse { };
            }
            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<GetCounterValidFlagsResponse> GetCounterValidFlags(GetCounterValidFlagsRequest request, ServerCallContext context)
        {
            async Task<GetCounterValidFlagsResponse> issueRequests()
            {
                var ans = await _controllerManager.GetCounterValidFlags(request.EntityId, request.AvbInterIndex);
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
                // GetAvailableIndex(request.EntityId) gives the index passed along with the entity
                // ID. The same call is used by the lock, acquire and name reads.
                var ans = await _controllerManager.CommandManager.LockEntityAsync(request.EntityId, GetAvailableIndex(request.EntityId));
                // The tuple maps in order to status, boot count, locked state, current locker and
                // previous locker.
                var response = new LockEntityResponse
                {
                    CommonStatus = ans.Item1.ToProtoMessageResponse(),
                    BootCount = ans.Item2,
                    Locked = ans.Item3,
                    LocekdById = ans.Item4,
                    PreviouslyLockedById = ans.Item5
                };

                return response;
            }

            return RequestHandlerHelper.HandleRequestSafe(issueRequests);
        }

        public override Task<AcquireEntityResponse> AcquireEntity(AcquireEntityRequest request, ServerCallContext context)
        {
            async Task<AcquireEntityResponse> issueRequests()
            {
                // The owning controller is always sent as 0 here; only the flags differ between
                // the three acquire types.
                var OwningControllerWhenSuccess = 0u;
                var flags = 0u;
                // A temporary release sends no flags at all and returns at once, skipping the
                // persistent branches below.
                if (request.Type == AcquireEntityRequest.Types.AcquireType.ReleaseTemporary)
                {
                    var ans = await _controllerManager.GetAecpCommandIssuer().AcquireEntityAsync(request.EntityId, GetAvailableIndex(request.EntityId), flags, OwningControllerWhenSuccess);
                    var response = new AcquireEntityResponse
                    {
                        CommonStatus = ans.Status.ToProtoMessageResponse()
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
                    var ans = await _controllerManager.GetAecpCommandIssuer().AcquireEntityAsync(request.EntityId, GetAvailableIndex(request.EntityId), flags, OwningControllerWhenSuccess);
                    var response = new AcquireEntityResponse
                    {
                        CommonStatus = ans.Status.ToProtoMessageResponse()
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
                        // The entity name and the group name are read one after the other, both at
                        // index 0, against the same entity and index.
                        var entityName = await _controllerManager.CommandManager.ReadEntityNameAsync(request.EntityId, CommandManagerBase.ReadDescriptorReferenceType.EntityName, 0, GetAvailableIndex(request.EntityId), true);
                        var groupName = await _controllerManager.CommandManager.ReadEntityNameAsync(request.EntityId, CommandManagerBase.ReadDescriptorReferenceType.GroupName, 0, GetAvailableIndex(request.EntityId), true);
                        var response = new EntityModelEnumerateResponse
                        {
                            EntityName = entityName.Item2,
                            GroupName = groupName.Item2,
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
            while ((observerContext = await EnlistSubscriberAsync(responseStream, subscriptionOptions)) != null)
            {
                _pendingOperationStatePublisher.Publish(new PublishEvent<PendingOperationStateEvent>(observerContext, GetPendingOperationStateEvent(PendingOperationDataStore.GetPendingOperationStates().Keys)));
            }
        }
    }
}
