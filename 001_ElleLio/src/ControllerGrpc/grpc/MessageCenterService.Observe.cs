/*
 * Streams message-center events to a gRPC client as MessageCenterNotification messages.
 * ObserveMessageCenter first registers a per-call observer with the shared _messageCenter. It then
 * replays the entries returned by GetExistingErrors, and after that forwards live entries from the
 * observer's queue until the call is cancelled. Both phases turn each log subtype into a
 * notification through the same Create* helpers, and any subtype without a case produces nothing.
 * A cut-off timestamp taken from the replay drops queued live entries that predate it, and a
 * finally block unregisters the observer however the call ends.
 */
using ControllerServiceModel;
using Google.Protobuf.WellKnownTypes;
using ElleLio.GRPC;
using NLog;
using System.Collections.Concurrent;
using ControllerServiceModel.MessageCenter;
using Grpc.Core;

namespace ControllerGrpc.grpc;

public partial class MessageCenterService : MessageCenter.MessageCenterBase, IGrpcService
{
    /// <summary>
    /// Server-streaming handler that stays open for the whole call. It returns when it sees
    /// cancellation, or ends when an exception escapes, such as a cancelled await or a failed write
    /// to a client that has gone away.
    /// </summary>
    public override async Task ObserveMessageCenter(MessageCenterRequest request, IServerStreamWriter<MessageCenterNotification> responseStream, ServerCallContext context)
    {
        // Each call gets its own observer object, and only this method reads that observer's
        // queue.
        MessageCenterObserverContext observer = new();
        // The observer is registered before the replay starts, so entries raised while old logs
        // are being sent are queued rather than missed. The timestamp check in the live loop then
        // drops queued entries stamped earlier than the last replayed one.
        _messageCenter.AddObserver(observer);

        // The try starts right after registration so the finally removes this observer even if the
        // replay itself throws.
        try
        {
            // Stays null when GetExistingErrors yields nothing, and then the live loop sends every
            // queued entry without filtering.
            DateTimeOffset? latestTimestamp = null;
            foreach (MessageCenterLog messageCenterLog in _messageCenter.GetExistingErrors()) // Make sure we don't miss anything. Package any old logs
            {
                // The cut-off is the last replayed entry's own DateTimeOffset. For example, if the
                // last old entry is stamped 10:00:05, a queued live entry stamped 10:00:04 is
                // skipped, and one stamped 10:00:05 or later is sent.
                latestTimestamp = messageCenterLog.DateTimeOffset;
                // The cut-off is updated before this switch. An entry that matches no case, or a
                // DebugSystemLog while debug logs are disabled, is skipped but still moves
                // latestTimestamp.
                switch (messageCenterLog)
                {
                    case EntityDiscoveredLog entityDiscoveredLog:
                        await responseStream.WriteAsync(CreateEntityLog(entityDiscoveredLog, MessageCenterNotificationType.EntityDiscovered, log: null));
                        break;
                    case EntityOfflineLog entityOfflineLog:
                        await responseStream.WriteAsync(CreateEntityLog(entityOfflineLog, MessageCenterNotificationType.EntityOffline, log: null));
                        break;
                    case RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithEntity(redundancySameGptpGrandleaderLog, MessageCenterNotificationType.RedundancySamegptpgrandleaderSet, MessageCenterNotificationLogLevel.Error));
                        break;
                    case RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithEntity(redundancySameGptpGrandleaderClearedLog, MessageCenterNotificationType.RedundancySamegptpgrandleaderCleared, MessageCenterNotificationLogLevel.Info));
                        break;
                    case StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog:
                        // Only the first notification from the helper's result is written. The
                        // same holds for every other helper indexed with [0] in both switches.
                        await responseStream.WriteAsync(CreateStreamInputMsrpError(streamInputMsrpErrorSetLog)[0]);
                        break;
                    case StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog:
                        await responseStream.WriteAsync(CreateStreamInputMsrpErrorCleared(streamInputMsrpErrorClearedLog));
                        break;
                    case StreamInputNotLockedSetLog streamInputNotLockedSetLog:
                        await responseStream.WriteAsync(CreateStreamInputNotLockedSetLog(streamInputNotLockedSetLog));
                        break;
                    case StreamInputNotLockedClearedLog streamInputNotLockedClearedLog:
                        await responseStream.WriteAsync(CreateStreamInputNotLockedClearedLog(streamInputNotLockedClearedLog));
                        break;
                    case ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog:
                        await responseStream.WriteAsync(CreateListenerConnectionLostTalkerSet(listenerConnectionLostTalkerSetLog)[0]);
                        break;
                    case ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog:
                        // The ! only silences the compiler's nullability warning; it performs no
                        // check at runtime.
                        await responseStream.WriteAsync(CreateListenerConnectionLostTalkerCleared(listenerConnectionLostTalkerClearLog)[0]!);
                        break;
                    case CaptureLibraryVersionLog captureLibraryVersionLog:
                        await responseStream.WriteAsync(CreateCaptureLibraryVersionLog(captureLibraryVersionLog)[0]);
                        break;
                    case NetworkInterfaceLog networkInterfaceLog:
                        await responseStream.WriteAsync(CreateNetworkInterfaceLog(networkInterfaceLog));
                        break;
                    case EntityDowngradedToNonMilanLog newEntityDowngradedToNonMilanLog:
                        await responseStream.WriteAsync(CreateEntityDowngradedToNonMilanLog(newEntityDowngradedToNonMilanLog));
                        break;
                    // The when guard reads defaultContext.DebugLogsEnabled at the moment each
                    // entry is handled. Changing the flag therefore affects entries not yet sent,
                    // in this loop and in the live loop.
                    case DebugSystemLog debugSystemLog when defaultContext.DebugLogsEnabled:
                        await responseStream.WriteAsync(CreateDebugSystemLog(debugSystemLog)[0]);
                        break;
                    case MultipleClockDomainsError multipleClockDomainsError:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(multipleClockDomainsError, MessageCenterNotificationType.MultipleClockDomainsErrorSet));
                        break;
                    case MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared:
                        await responseStream.WriteAsync(CreateMessageCenterLogClearedLog(multipleClockDomainsErrorCleared, MessageCenterNotificationType.MultipleClockDomainsErrorCleared));
                        break;
                    case GPTPGrandleaderChanged gptpGrandleaderChanged:
                        await responseStream.WriteAsync(CreateGPTPGrandleaderChangedLog(gptpGrandleaderChanged));
                        break;
                    case MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(multipleGPTPGrandleadersSet, MessageCenterNotificationType.MultipleGptpgrandleadersSet));
                        break;
                    case MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear:
                        await responseStream.WriteAsync(CreateMessageCenterLogClearedLog(multipleGPTPGrandleadersClear, MessageCenterNotificationType.MultipleGptpgrandleadersCleared));
                        break;
                    case GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(gptpGrandleaderIsNotStable, MessageCenterNotificationType.UnstableGptpGrandleaderSet));
                        break;
                    case PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithConnection(packetsStoppedArrivingSetLog, MessageCenterNotificationType.PacketsStoppedArrivingSet, MessageCenterNotificationLogLevel.Error));
                        break;
                }

                // Checked after each replayed entry, so a client that disconnects mid-replay stops
                // the loop before the rest of the backlog is written. The finally still
                // unregisters the observer.
                if (context.CancellationToken.IsCancellationRequested)
                {
                    return;
                }
            }

            // Live phase: each iteration waits for one queued entry, filters it by timestamp, then
            // converts it and writes it.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                // The call's token is passed so cancellation can end the wait instead of leaving
                // it blocked. A false result skips the read and goes back to the cancellation
                // check.
                bool hasMessageToSend = await observer.HasMsgToSend.WaitToReadAsync(context.CancellationToken);

                if (!hasMessageToSend)
                {
                    continue;
                }

                // Reads the entry the wait reported. The token is passed again so a cancellation
                // between the two awaits still ends the call.
                MessageCenterLog messageCenterLog = await observer.HasMsgToSend.ReadAsync(context.CancellationToken);

                // Do not echo any messages older than the latest timestamp already sent to the client
                if (latestTimestamp.HasValue)
                {
                    // DateTimeOffset comparison uses the UTC instants, so entries recorded with
                    // different offsets are still ordered correctly against the cut-off.
                    if (messageCenterLog.DateTimeOffset < latestTimestamp)
                    {
                        continue;
                    }
                }

                // Mirrors the replay switch case for case, except EntityOfflineLog, which can send
                // an extra notification here. A new log type needs a case in both switches to be
                // sent in both phases.
                switch (messageCenterLog)
                {
                    case EntityDiscoveredLog entityDiscoveredLog:
                        await responseStream.WriteAsync(CreateEntityLog(entityDiscoveredLog, MessageCenterNotificationType.EntityDiscovered, log: null));
                        break;
                    case EntityOfflineLog entityOfflineLog:
                        await responseStream.WriteAsync(CreateEntityLog(entityOfflineLog, MessageCenterNotificationType.EntityOffline, log: null));

                        // For an entity that was not streaming CRF, a second EntityOffline
                        // notification follows the one from CreateEntityLog. The replay path never
                        // sends this extra message.
                        if (!entityOfflineLog.WasStreamingCRF)
                        {
                            // Built inline at Info level with only the entity id, packed as
                            // MessageCenterParametersEntity. A client unpacking Parameters for
                            // this notification must expect that type. Unlike the other writes,
                            // this one passes the call's cancellation token.
                            await responseStream.WriteAsync(new MessageCenterNotification
                            {
                                Type = MessageCenterNotificationType.EntityOffline,
                                LogLevel = MessageCenterNotificationLogLevel.Info,
                                Timestamp = Timestamp.FromDateTimeOffset(entityOfflineLog.DateTimeOffset),
                                Parameters = Any.Pack(new MessageCenterParametersEntity()
                                {
                                    EntityId = entityOfflineLog.EntityId
                                })
                            }, context.CancellationToken);
                        }
                        break;
                    case RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithEntity(redundancySameGptpGrandleaderLog, MessageCenterNotificationType.RedundancySamegptpgrandleaderSet, MessageCenterNotificationLogLevel.Error));
                        break;
                    case RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithEntity(redundancySameGptpGrandleaderClearedLog, MessageCenterNotificationType.RedundancySamegptpgrandleaderCleared, MessageCenterNotificationLogLevel.Info));
                        break;
                    case StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog:
                        await responseStream.WriteAsync(CreateStreamInputMsrpError(streamInputMsrpErrorSetLog)[0]);
                        break;
                    case StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog:
                        await responseStream.WriteAsync(CreateStreamInputMsrpErrorCleared(streamInputMsrpErrorClearedLog));
                        break;
                    case StreamInputNotLockedSetLog streamInputNotLockedSetLog:
                        await responseStream.WriteAsync(CreateStreamInputNotLockedSetLog(streamInputNotLockedSetLog));
                        break;
                    case StreamInputNotLockedClearedLog streamInputNotLockedClearedLog:
                        await responseStream.WriteAsync(CreateStreamInputNotLockedClearedLog(streamInputNotLockedClearedLog));
                        break;
                    case ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog:
                        await responseStream.WriteAsync(CreateListenerConnectionLostTalkerSet(listenerConnectionLostTalkerSetLog)[0]);
                        break;
                    case ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog:
                        await responseStream.WriteAsync(CreateListenerConnectionLostTalkerCleared(listenerConnectionLostTalkerClearLog)[0]!);
                        break;
                    case CaptureLibraryVersionLog captureLibraryVersionLog:
                        await responseStream.WriteAsync(CreateCaptureLibraryVersionLog(captureLibraryVersionLog)[0]);
                        break;
                    case NetworkInterfaceLog networkInterfaceLog:
                        await responseStream.WriteAsync(CreateNetworkInterfaceLog(networkInterfaceLog));
                        break;
                    case EntityDowngradedToNonMilanLog newEntityDowngradedToNonMilanLog:
                        await responseStream.WriteAsync(CreateEntityDowngradedToNonMilanLog(newEntityDowngradedToNonMilanLog));
                        break;
                    case DebugSystemLog debugSystemLog when defaultContext.DebugLogsEnabled:
                        await responseStream.WriteAsync(CreateDebugSystemLog(debugSystemLog)[0]);
                        break;
                    case MultipleClockDomainsError multipleClockDomainsError:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(multipleClockDomainsError, MessageCenterNotificationType.MultipleClockDomainsErrorSet));
                        break;
                    case MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared:
                        await responseStream.WriteAsync(CreateMessageCenterLogClearedLog(multipleClockDomainsErrorCleared, MessageCenterNotificationType.MultipleClockDomainsErrorCleared));
                        break;
                    case GPTPGrandleaderChanged gptpGrandleaderChanged:
                        await responseStream.WriteAsync(CreateGPTPGrandleaderChangedLog(gptpGrandleaderChanged));
                        break;
                    case MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(multipleGPTPGrandleadersSet, MessageCenterNotificationType.MultipleGptpgrandleadersSet));
                        break;
                    case MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear:
                        await responseStream.WriteAsync(CreateMessageCenterLogClearedLog(multipleGPTPGrandleadersClear, MessageCenterNotificationType.MultipleGptpgrandleadersCleared));
                        break;
                    case GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable:
                        await responseStream.WriteAsync(CreateMessageCenterLogSetLog(gptpGrandleaderIsNotStable, MessageCenterNotificationType.UnstableGptpGrandleaderSet));
                        break;
                    case PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog:
                        await responseStream.WriteAsync(CreateMessageCenterLogWithConnection(packetsStoppedArrivingSetLog, MessageCenterNotificationType.PacketsStoppedArrivingSet, MessageCenterNotificationLogLevel.Error));
                        break;
                }
            }
        }
        finally
        {
            // Runs on normal return, on cancellation and on a failed write alike, so the message
            // center stops queuing entries for a call that has ended.
            _messageCenter.RemoveObserver(observer);
        }
    }

    /// <summary>
    /// Converts a stream-input-not-locked entry into a Warning-level notification. It reads only
    /// the entity id, the stream index and the timestamp, so no other data on the log reaches the
    /// client.
    /// </summary>
    private static MessageCenterNotification CreateStreamInputNotLockedSetLog(StreamInputNotLockedSetLog log)
    {
        MessageCenterParametersStream parameters = new MessageCenterParametersStream()
        {
            EntityId = log.EntityId,
            StreamIndex = log.StreamIndex
        };

        // Any.Pack stores the message's type URL along with its bytes, so a client must unpack
        // Parameters as MessageCenterParametersStream. Timestamp.FromDateTimeOffset keeps the same
        // instant in UTC whatever offset the log carries.
        return new MessageCenterNotification
        {
            Type = MessageCenterNotificationType.StreamInputNotLockedSet,
            LogLevel = MessageCenterNotificationLogLevel.Warning,
            Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
            Parameters = Any.Pack(parameters)
        };
    }
}
