/*
 * Serves a server-streaming gRPC call that pushes message-center notifications to an authenticated
 * client. After the authentication check, a per-call unbounded channel is wrapped in an observer
 * context and registered with MessageCenter, so producers can queue logs into it. The call first
 * writes a snapshot of current state built from MessageCenter.Instance queries. It then repeatedly
 * drains the channel, turns each recognised log into a MessageCenterNotification and writes the
 * batch to the response stream. The observer is removed in a finally block however the streaming
 * loop ends.
 */
using System.Threading.Channels;
using ControllerServiceModel.MessageCenter;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    public partial class MessageCenterService : MessageCenter.MessageCenterBase, IGrpcService
    {
        /// <inheritdoc />
        public override Task StartGettingMessage(Empty request, IServerStreamWriter<MessageCenterResponse> responseStream, ServerCallContext context)
        {
            // Authentication is checked before any channel or observer is created, so a rejected
            // call leaves no registration behind. The method is not async, so the RpcException
            // below is thrown straight to the caller rather than returned inside a faulted Task.
            if (IsAuthenticated(context))
            {
                return HandleGettingMessageChannel(responseStream, context);
            }

            // The client receives StatusCode.Unauthenticated with this detail text, and nothing is
            // written to the response stream.
            throw new RpcException(new Status(StatusCode.Unauthenticated, "Unauthorized"));
        }

        /// <summary>
        /// Creates the per-call observer context and registers it. The returned Task is the
        /// long-running streaming loop, and the gRPC call stays open until that Task completes.
        /// </summary>
        private Task HandleGettingMessageChannel(IServerStreamWriter<MessageCenterResponse> responseStream, ServerCallContext context)
        {
            // The channel is unbounded, so producers never wait on a slow client; entries pile up
            // until this call reads them. SingleWriter is false because several producers may
            // write to the same channel. SingleReader is true because only this call's loop reads
            // it.
            MessageCenterObserverContext observerContext = new()
            {
                Channel = Channel.CreateUnbounded<MessageCenterLog>(
                    new UnboundedChannelOptions()
                    {
                        SingleWriter = false,
                        SingleReader = true
                    })
            };

            // Stream is set before the context is handed to AddObserver, so the context is
            // complete by the time MessageCenter can see it.
            observerContext.Stream = observerContext.Channel.Reader.ReadAllAsync();

            // Registration happens before the snapshot is taken in
            // InternalHandleGettingMessageChannel. Any log written from here on waits in the
            // channel instead of being lost in the gap between the snapshot and the read loop.
            MessageCenter.AddObserver(observerContext);

            return InternalHandleGettingMessageChannel(observerContext, responseStream, context);
        }

        /// <summary>
        /// Runs for the life of the call: the snapshot first, then live batches. It ends when the
        /// channel's writer completes, when the CancellationToken fires (WaitToReadAsync then
        /// throws OperationCanceledException), or when a write throws.
        /// </summary>
        private async Task InternalHandleGettingMessageChannel(MessageCenterObserverContext observerContext, IServerStreamWriter<MessageCenterResponse> responseStream, ServerCallContext context)
        {
            try
            {
            // The snapshot list is written out first. It is then reused as the per-batch buffer,
            // which is why it is cleared at the top of each loop pass.
            List<MessageCenterNotification> notifications = GetGlobalVariables();

            foreach (var notification in notifications)
            {
                // Each write is awaited before the next one starts, because a gRPC server stream
                // accepts only one pending write at a time.
                await responseStream.WriteAsync(new MessageCenterResponse() { Notification = notification });
            }

            DateTimeOffset? lastTranslatedTime = null;
            // WaitToReadAsync returns false only once the writer side is completed and every
            // queued log has been read. Until then, or until the call is cancelled, this loop
            // keeps the stream open.
            while (await observerContext.Channel.Reader.WaitToReadAsync(context.CancellationToken))
            {
                // Clearing here removes what was sent in the previous pass, or the snapshot on the
                // first pass, so nothing is written twice.
                notifications.Clear();

                // TryRead takes everything queued at this moment into one batch without waiting.
                // For example, three queued logs (an EntityDiscoveredLog with IsAvbInterfaceInfo
                // false, an EntityOfflineLog with WasStreamingAudio true, and a
                // RedundancySameGptpGrandleaderLog) yield one notification.
                while (observerContext.Channel.Reader.TryRead(out var log))
                {
                    // A log whose type matches no case produces nothing and is consumed without
                    // trace. The first matching pattern wins, so case order matters only if one
                    // listed log type derives from another.
                    switch (log)
                    {
                        case EntityDiscoveredLog entityDiscoveredLog:
                            // Only discovered logs that describe an AVB interface become
                            // notifications; any other EntityDiscoveredLog is dropped.
                            if (entityDiscoveredLog.IsAvbInterfaceInfo)
                            {
                                notifications.Add(
                                    CreateMessageCenterPerametersAvbIndex(
                                        MessageCenterNotificationType.AvbinterfaceAdded,
                                        MessageCenterNotificationLogLevel.Info,
                                        log.DateTimeOffset,
                                        entityDiscoveredLog.AvbInterfaceIndex,
                                        entityDiscoveredLog.EntityId
                                        )
                                    );
                            }

                            break;
                        case EntityOfflineLog entityOfflineLog:
                            // An entity that was streaming audio when it went offline gets no
                            // notification here. The notification carries only its type and level,
                            // with no timestamp or entity fields.
                            if (!entityOfflineLog.WasStreamingAudio)
                            {
                                notifications.Add(new MessageCenterNotification()
                                {
                                    Type = MessageCenterNotificationType.EntityOffline,
                                    LogLevel = MessageCenterNotificationLogLevel.Info,
                                });
                            }

                            break;
                        case RedundancySameGptpGrandleaderLog redundancyLog:
                            // The last argument, 0, fills the entity-id slot that the
                            // EntityDiscoveredLog case fills with EntityId. The other cases below
                            // that carry only an interface index also pass 0 here.
                            notifications.Add(CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.GptpredundantGrandleaderSet,
                                MessageCenterNotificationLogLevel.Warning,
                                log.DateTimeOffset,
                                redundancyLog.AvbInterfaceIndex,
                                0));
                            break;
                        case RedundancySameGptpGrandleaderClearedLog redundancyClearedLog:
                            // Set and cleared redundancy logs map to separate notification types,
                            // and both use the Warning level.
                            notifications.Add(CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.GptpredundantGrandleaderClear,
                                MessageCenterNotificationLogLevel.Warning,
                                log.DateTimeOffset,
                                redundancyClearedLog.AvbInterfaceIndex,
                                0));
                            break;
                        case StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog:
                            // Entity-based notifications need a non-null Entity. A log without one
                            // is consumed but produces no notification, and every Entity case
                            // below uses the same guard.
                            if (streamInputMsrpErrorSetLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.StreamInputMsrpError, 
                                    MessageCenterNotificationLogLevel.Warning, 
                                    streamInputMsrpErrorSetLog.DateTimeOffset, streamInputMsrpErrorSetLog.Entity));
                            }

                            break;
                        case StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog:
                            if (streamInputMsrpErrorClearedLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.StreamInputMsrpErrorClear, 
                                    MessageCenterNotificationLogLevel.Warning,
                                    streamInputMsrpErrorClearedLog.DateTimeOffset,
                                    streamInputMsrpErrorClearedLog.Entity));
                            }

                            break;
                        case StreamInputNotLockedSetLog streamInputNotLockedSetLog:
                            if (streamInputNotLockedSetLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.StreamInputNotLocked,
                                    MessageCenterNotificationLogLevel.Info,
                                    streamInputNotLockedSetLog.DateTimeOffset,
                                    streamInputNotLockedSetLog.Entity));
                            }

                            break;
                        case StreamInputNotLockedClearedLog streamInputNotLockedClearedLog:
                            if (streamInputNotLockedClearedLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.StreamInputLocked,
                                    MessageCenterNotificationLogLevel.Info,
                                    streamInputNotLockedClearedLog.DateTimeOffset,
                                    streamInputNotLockedClearedLog.Entity));
                            }

                            break;
                        case ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog:
                            if (listenerConnectionLostTalkerSetLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.ListenerConnectionLostTalker,
                                    MessageCenterNotificationLogLevel.Warning,
                                    listenerConnectionLostTalkerSetLog.DateTimeOffset,
                                    listenerConnectionLostTalkerSetLog.Entity));
                            }

                            break;
                        case ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog:
                            if (listenerConnectionLostTalkerClearLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.ListenerConnectionLostTalkerClear,
                                    MessageCenterNotificationLogLevel.Warning,
                                    listenerConnectionLostTalkerClearLog.DateTimeOffset,
                                    listenerConnectionLostTalkerClearLog.Entity));
                            }

                            break;
                        case CaptureLibraryVersionLog captureLibraryVersionLog:
                            // This case and the next three use none of the log's fields, so each
                            // notification carries only its type and level.
                            notifications.Add(new MessageCenterNotification()
                            {
                                Type = MessageCenterNotificationType.AvdeccpLibrary,
                                LogLevel = MessageCenterNotificationLogLevel.Info
                            });

                            break;
                        case NetworkInterfaceLog networkInterfaceLog:
                            notifications.Add(new MessageCenterNotification()
                            {
                                Type = MessageCenterNotificationType.NetworkInterfaces,
                                LogLevel = MessageCenterNotificationLogLevel.Info,
                            });
                            break;
                        case EntityDowngradedToNonMilanLog entityDowngraded:
                            notifications.Add(new MessageCenterNotification()
                                {
                                    Type = MessageCenterNotificationType.EntityDowngradedToNonMilan,
                                    LogLevel = MessageCenterNotificationLogLevel.Info
                                }
                            );
                            break;
                        case DebugSystemLog debugSystemLog:
                            notifications.Add(new MessageCenterNotification
                            {
                                Type = MessageCenterNotificationType.DebugSystem,
                                LogLevel = MessageCenterNotificationLogLevel.Info
                            });
                            break;
                        case MultipleClockDomainsError multipleClockDomainsError:
                            // Same pattern as the redundancy cases: the log's own DateTimeOffset
                            // and AvbInterfaceIndex are passed through, with 0 in the entity-id
                            // slot.
                            notifications.Add(
                                CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.StreamInputsMultipleClockDomains,
                                MessageCenterNotificationLogLevel.Warning,
                                log.DateTimeOffset,
                                multipleClockDomainsError.AvbInterfaceIndex,
                                0));
                            break;
                        case MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared:
                            notifications.Add(
                                CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.StreamInputsMultipleClockDomainsClear,
                                MessageCenterNotificationLogLevel.Info,
                                log.DateTimeOffset,
                                multipleClockDomainsErrorCleared.AvbInterfaceIndex,
                                0));
                            break;
                        case GPTPGrandleaderChanged gptpGrandleaderChanged:
                            // The grandleader id is resolved to an entity through GetJoinedEntity
                            // when this batch is built. The snapshot in GetGlobalVariables makes
                            // the same call.
                            notifications.Add(
                                CreateMessageCenterParametersEntityIdAvbIndex(
                                    MessageCenterNotificationType.GptpswitchedToOtherGrandleader,
                                    MessageCenterNotificationLogLevel.Info,
                                    log.DateTimeOffset,
                                    gptpGrandleaderChanged.AvbInterfaceIndex,
                                    MessageCenter.Instance.GetJoinedEntity(gptpGrandleaderChanged.GrandleaderId)
                                )
                            );
                            break;
                        case MultipleGPTPGrandleadersSet multipleGrandleadersSet:
                            notifications.Add(
                                CreateMessageCenterPerametersAvbIndex(
                                    MessageCenterNotificationType.GptpmultipleGrandleadersSet,
                                    MessageCenterNotificationLogLevel.Warning,
                                    multipleGrandleadersSet.DateTimeOffset,
                                    multipleGrandleadersSet.AvbInterfaceIndex,
                                    0
                                )
                            );
                            break;
                        case MultipleGPTPGrandleadersClear multipleGrandleadersClear:
                            notifications.Add(
                                    CreateMessageCenterPerametersAvbIndex(
                                        MessageCenterNotificationType.GptpmultipleGrandleadersClear,
                                        MessageCenterNotificationLogLevel.Info,
                                        multipleGrandleadersClear.DateTimeOffset,
                                        multipleGrandleadersClear.AvbInterfaceIndex,
                                        0
                                    )
                                );
                            break;
                        case GPTPGrandleaderIsNotStable gptpGrandleaderStable:
                            notifications.Add(
                                CreateMessageCenterPerametersAvbIndex(
                                    MessageCenterNotificationType.GptpgrandleaderNotStable,
                                    MessageCenterNotificationLogLevel.Warning,
                                    gptpGrandleaderStable.DateTimeOffset,
                                    gptpGrandleaderStable.AvbInterfaceIndex,
                                    0
                                    )
                                );
                            break;
                        case PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog:
                            if (packetsStoppedArrivingSetLog.Entity != null)
                            {
                                notifications.Add(CreateMessageCenterNotificationEntity(
                                    MessageCenterNotificationType.StreamInputsPacketsNoLongerArrive,
                                    MessageCenterNotificationLogLevel.Warning,
                                    packetsStoppedArrivingSetLog.DateTimeOffset,
                                    packetsStoppedArrivingSetLog.Entity
                                    )
                                );
                            }

                            break;
                    }
                }

                // The batch is written only after the drain. If every log was filtered out, the
                // batch is empty, nothing is written and the loop goes back to waiting.
                foreach (var notification in notifications)
                {
                    await responseStream.WriteAsync(new MessageCenterResponse()
                    {
                        Notification = notification,
                    });
                }
            }

            }
            finally
            {
                // This runs however the method leaves, whether the channel completes, the call
                // is cancelled or WriteAsync throws.
                MessageCenter.RemoveObserver(observerContext);
            }
        }


        /// <summary>
        /// Builds the state a newly connected client receives before any live log, from four
        /// MessageCenter.Instance queries in a fixed order: AVB interfaces, grandleader changes,
        /// multiple-grandleader sets, then unstable grandleaders. Each item is mapped with the same
        /// notification type, level and arguments as the matching live case, so the client sees one
        /// format for both.
        /// </summary>
        private List<MessageCenterNotification> GetGlobalVariables()
        {
            List<MessageCenterNotification> notifications = new List<MessageCenterNotification>();

            List<EntityDiscoveredLog> entitiesDiscovered = MessageCenter.Instance.GetAvbInterfacesInfo();
            // Each stored EntityDiscoveredLog is mapped like the live case but without the
            // IsAvbInterfaceInfo check, so every entry returned by GetAvbInterfacesInfo becomes a
            // notification.
            foreach (var entityDiscovered in entitiesDiscovered)
            {
                notifications.Add(
                    CreateMessageCenterPerametersAvbIndex(
                        MessageCenterNotificationType.AvbinterfaceAdded,
                        MessageCenterNotificationLogLevel.Info,
                        entityDiscovered.DateTimeOffset,
                        entityDiscovered.AvbInterfaceIndex,
                        entityDiscovered.EntityId
                        )
                    );
            }

            // Snapshot grandleader changes are resolved with GetJoinedEntity at the time the
            // snapshot is built, just like live ones.
            List<GPTPGrandleaderChanged> grandleadersChanged =
                MessageCenter.Instance.GetGrandleaderChangedLogsForMessageCenter();
            foreach (var grandLeaderChange in grandleadersChanged)
            {
                notifications.Add(
                    CreateMessageCenterParametersEntityIdAvbIndex(
                        MessageCenterNotificationType.GptpswitchedToOtherGrandleader,
                        MessageCenterNotificationLogLevel.Info,
                        grandLeaderChange.DateTimeOffset,
                        grandLeaderChange.AvbInterfaceIndex,
                        MessageCenter.Instance.GetJoinedEntity(grandLeaderChange.GrandleaderId)
                    )
                );
            }

            List<MultipleGPTPGrandleadersSet> multipleGrandleadersSet =
                MessageCenter.Instance.GetMultipleGPTPGrandleadersSetForMessageCenter();
            foreach (var multipleGrandleadersSetLog in multipleGrandleadersSet)
            {
                notifications.Add(
                    CreateMessageCenterPerametersAvbIndex(
                        MessageCenterNotificationType.GptpmultipleGrandleadersSet,
                        MessageCenterNotificationLogLevel.Warning,
                        multipleGrandleadersSetLog.DateTimeOffset,
                        multipleGrandleadersSetLog.AvbInterfaceIndex,
                        0
                    )
                );
            }

            List<GPTPGrandleaderIsNotStable> gptpGrandleaderIsNotStable =
                MessageCenter.Instance.GetGrandleaderNotStableForMessageCenter();
            foreach (var gptpGrandleaderStableLog in gptpGrandleaderIsNotStable)
            {
                notifications.Add(
                    CreateMessageCenterPerametersAvbIndex(
                        MessageCenterNotificationType.GptpgrandleaderNotStable,
                        MessageCenterNotificationLogLevel.Warning,
                        gptpGrandleaderStableLog.DateTimeOffset,
                        gptpGrandleaderStableLog.AvbInterfaceIndex,
                        0
                    )
                );
            }

            // Returns a new list, which the caller writes out and then reuses as its batch buffer.
            return notifications;
        }
    }
}
