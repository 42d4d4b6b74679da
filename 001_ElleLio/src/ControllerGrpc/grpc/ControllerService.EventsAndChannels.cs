/*
 * Serves the controller's gRPC endpoints for event streams and channel connections. Each streaming
 * handler wraps the response stream and call context in an ObserverContext, registers it with a
 * publisher, sends that observer the initial events, and then awaits the task that registration
 * returned. The call therefore stays open for as long as that task runs. Each unary handler runs
 * one call on _controllerManager or its RedundantAvdeccEntitiesController inside Task.Run and
 * builds a protobuf response from the result.
 */
using ElleLio.GRPC;

using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    internal partial class ControllerService : Controller.ControllerBase, IGrpcService
    {
        #region GRPC

        public override async Task GetRemoteControllerDiscoveryEvents(Empty request, IServerStreamWriter<RemoteControllerDiscoverEvent> responseStream, ServerCallContext context)
        {
            ObserverContext<RemoteControllerDiscoverEvent> observer = new(responseStream, context);
            // The registration task is held here rather than awaited, because awaiting it at this
            // point would hold back the initial events until the observer's task ends.
            Task task = _remoteControllerDiscoverPublisher.AddObserver(observer);

            PostInitialObserveRemoteControllersEvents(observer);

            await task;
        }

        public override async Task GetEntityDiscoverEvents(Empty request, IServerStreamWriter<EntityDiscoverEvent> responseStream, ServerCallContext context)
        {
            ObserverContext<EntityDiscoverEvent> observer = new(responseStream, context);
            // Same order as the other streams: register first, post the initial discovery events,
            // then await registration.
            Task task = _entityDiscoverPublisher.AddObserver(observer);

            PostInitialObserveEntityDiscoveryEvents(observer);

            await task;
        }

        public override async Task GetPendingOperationStateEvents(Empty request, IServerStreamWriter<PendingOperationStateEvent> responseStream, ServerCallContext context)
        {
            ObserverContext<PendingOperationStateEvent> observer = new(responseStream, context);
            // Same order as the other streams: register first, post the initial pending-operation
            // events, then await registration.
            Task task = _pendingOperationStatePublisher.AddObserver(observer);

            PostInitialPendingOperationsEvents(observer);

            await task;
        }

        public override async Task<ResetEntityStateResponse> ResetEntityState(ResetEntityStateRequest request, ServerCallContext context)
        {
            // Task.Run unwraps the Task returned by the lambda, so the await yields the response
            // itself. The controller call runs on a thread-pool thread, not on the handler's own.
            // The controller's reset has no entity-name option, so ResetEntityName is not passed.
            return await Task.Run(() =>
            {
                // ToList copies the repeated field so ForEach can run, and each id is reset in
                // list order. An empty list makes no calls and still yields an empty response.
                request.EntityIdList.ToList().ForEach(_controllerManager.RedundantAvdeccEntitiesController.ResetEntityConfiguration);

                return Task.FromResult(new ResetEntityStateResponse());
            });
        }

        public override async Task<PreviewCreateChannelConnectionsResponse> PreviewCreateChannelConnections(PreviewCreateChannelConnectionsRequest request, ServerCallContext context)
        {
            return await Task.Run(() =>
            {
                // The repeated listener ids become an array and the listener-to-talker cluster map
                // becomes a dictionary before the preview call, which leaves the connections
                // unchanged.
                ControllerServiceModel.PreviewConnectChannelBasedResult previewResult = _controllerManager.RedundantAvdeccEntitiesController.PreviewConnectChannelBased(
                                request.TalkerEntityId,
                                request.ListenersEntityId.ToArray(),
                                request.ListenerClusterToTalkerClusterConnections.ToDictionary()
                                );

                // AbleToProcess is true only when NotPossibleToConect is empty. For example, two
                // listeners that cannot connect give false and two entries in NotAbleToConnect.
                PreviewCreateChannelConnectionsResponse response = new()
                {
                    AbleToProcess = previewResult.NotPossibleToConect.Count == 0,
                    InteruptionOfStreams = previewResult.StreamInteruption
                };
                    response.NotAbleToConnect.AddRange(previewResult.NotPossibleToConect.Select(x => x.ToGrpcMessage(true)));

                return Task.FromResult(response);
            });
        }

        public override async Task<CreateChannelConnectionsResponse> CreateChannelConnections(CreateChannelConnectionsRequest request, ServerCallContext context)
        {
            return await Task.Run(() =>
            {
                // Takes the same inputs as the preview but applies the connections. The response
                // carries no result, so any exception from the controller surfaces through the
                // await and fails the call.
                _controllerManager.RedundantAvdeccEntitiesController.ConnectChannelBased(
                        request.TalkerEntityId,
                        request.ListenersEntityId.ToArray(),
                        request.ListenerClusterToTalkerClusterConnections.ToDictionary()
                        );

                return Task.FromResult(new CreateChannelConnectionsResponse());
            });
        }

        public override async Task<CreateChannelConnectionsResponse> RemoveChannelConnections(RemoveChannelConnectionsRequest request, ServerCallContext context)
        {
            return await Task.Run(() =>
            {
                // Passes the listener ids and cluster indexes as two separate arrays, then returns
                // an empty response once the disconnect call returns.
                _controllerManager.RedundantAvdeccEntitiesController.DisconnectListenersChannels(
                       request.ListenersEntityId.ToArray(),
                       request.ClusterIndexes.ToArray()
                       );

                return Task.FromResult(new CreateChannelConnectionsResponse());
            });
        }

        public override async Task<GetProgIdResponse> GetProgId(GetProgIdRequest request, ServerCallContext context)
        {
            return await Task.Run(() =>
            {
                // The requested index is echoed back alongside the ProgId, so the client can match
                // each response to the index it asked for.
                return Task.FromResult(
                    new GetProgIdResponse()
                    {
                        Index = request.Index,
                        ProgId = _controllerManager.GetProgId(request.Index)
                    });
            });
        }

        #endregion
    }
}
