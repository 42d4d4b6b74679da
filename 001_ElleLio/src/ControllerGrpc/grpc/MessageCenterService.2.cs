/*
 * Implements a gRPC server-streaming service that turns message-center log records into
 * MessageCenterNotification protobuf messages. StreamMessageCenterNotifications registers a
 * per-call observer context with the shared publisher and relays whatever that context yields
 * until it yields null. ListOfCurrentMessageCenterStream instead takes the publisher's current log
 * list, filters it by the request's interface index and entity id, converts each entry through the
 * builder methods and writes the results once. Both calls register their context first, pass its
 * cancellation token source to a guard, and in finally unregister the context and remove the
 * guard, so each registration is paired with an unregistration even when an exception escapes.
 * Every builder sets type, level and a timestamp taken from the log's DateTimeOffset, then packs a
 * type-specific parameters message into an Any.
 */
using ControllerGrpc.services;
using ControllerServiceModel;
using ControllerServiceModel.MessageCenter;
using Google.Protobuf.WellKnownTypes;
using Grpc.AspNetCore.Server;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using NT.Svc.Lga.ElleLio;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Contains the implementation of the MessageCenter GRPC service.
    /// </summary>
    public class MessageCenterService :
        MessageCenter.MessageCenterBase,
        IGrpcService
    {
        /// <summary>
        /// Shared by every call on this service instance: the streaming methods register and
        /// unregister their contexts against it, and the snapshot method also reads its
        /// MessageCenterFacadeLogList.
        /// </summary>
        private readonly MessageCenterServicePublisher _publisher;

        /// <inheritdoc />
        public IEnumerable<string> MessageBusTopics => CommonConfig.CommonConstants.MessageBusTopicsNotifiedByMessageCenterGrpcService;

        /// <inheritdoc />
        public ServerServiceDefinition ServiceDefinition => MessageCenter.BindService(this);

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageCenterService"/> class.
        /// </summary>
        /// <param name="publisher">The MessageCenterServicePublisher instance.</param>
        public MessageCenterService(MessageCenterServicePublisher publisher)
        {
            // The publisher is stored without a null check, so a null argument only shows up later
            // as a NullReferenceException on the first RegisterObserver call.
            _publisher = publisher;
        }

        /// <inheritdoc />
        /// <remarks>
        /// At invocation, creates a MessageCenterObserverContext instance and registers it
        /// as an observer through MessageCenterServicePublisher::RegisterObserver().
        /// Loops a MessageCenterNotification queue provided through MessageCenterObserverContext
        /// instance, letting an external (to this class) entity to post different type of
        /// MessageCenterNotification instances to such queue. Each new instance posted to the
        /// queue is transmitted to MilaB clients through MessageCenterService stream responseStream.
        /// </remarks>
        public override async Task StreamMessageCenterNotifications(
            MessageCenterParameters request,
            IServerStreamWriter<MessageCenterNotification> responseStream,
            ServerCallContext context)
        {
            // Both using declarations are disposed in reverse order when the method returns: defer
            // first, then observerContext. That happens after the finally block has already
            // unregistered the context.
            using var observerContext = new MessageCenterObserverContext(request);
            // The guard gets this class's NLog logger. Cancellation handling is attached to it
            // only after registration succeeds.
            using var defer = new ExceptionGuard(LogManager.GetCurrentClassLogger());

            try
            {
                // Registration comes before the guard is armed. If RegisterObserver throws, the
                // finally block still runs UnregisterObserver and RemoveException for a context
                // that may never have been added.
                _publisher.RegisterObserver(observerContext);
                defer.AddException(new CancelationExceptionGuard(observerContext.CancellationTokenSource));

                // when the observer context request returns null, that means
                // the observer has been unregistered from the publisher queue.
                while (await observerContext.BlockingRequest() is { } notification) {
                    // Each write is awaited before the next BlockingRequest, so at most one write
                    // is outstanding per call. An exception from WriteAsync leaves the loop and
                    // goes straight to the finally block.
                    await responseStream.WriteAsync(notification);
                }
            }
            finally
            {
                // This runs both when the loop ends on a null notification and when an exception
                // leaves the try block. The publisher therefore never keeps a context whose call
                // has finished.
                _publisher.UnregisterObserver(observerContext);
                defer.RemoveException();
            }
        }

        /// <summary>
        /// This message type provides the current list of milan message center error/warning/info
        /// logs, that may have been active for MilaB client, at the time of api call.
        /// </summary>
        /// <param name="request">Request parameters, with the entity refenence we're interested at (talker or listener).</param>
        /// <param name="responseStream">The stream to send the message center notifications.</param>
        /// <param name="context">The context of the server call.</param>
        public override async Task ListOfCurrentMessageCenterStream(
            MessageCenterParameters request,
            IServerStreamWriter<MessageCenterNotification> responseStream,
            ServerCallContext context)
        {
            // This call uses the same register, guard, unregister pattern as the streaming call,
            // but it never reads from the context's queue. The context is used only for its
            // request parameters and the cancellation guard.
            using var observerContext = new MessageCenterObserverContext(request);
            using var defer = new ExceptionGuard(LogManager.GetCurrentClassLogger());

            try
            {
                _publisher.RegisterObserver(observerContext);
                defer.AddException(new CancelationExceptionGuard(observerContext.CancellationTokenSource));

                // All conversions finish before any write. If any log hits the
                // NotSupportedException arm, the exception leaves before anything is sent, and the
                // caller receives no entries at all.
                var messageList = new List<MessageCenterNotification>();

                // Logs are converted in the order the publisher's list enumerates them, and the
                // written order follows that order.
                foreach (var messageCenterLog in _publisher.MessageCenterFacadeLogList)
                {
                    // When NotificationRequest is not a MessageCenterParameters (for example
                    // null), no filtering happens and every log passes. Each filter field applies
                    // only if the request set it. Example: request AvbInterfaceIndex = 1 with
                    // EntityId unset skips a log with index 0 and keeps one with index 1 whatever
                    // its entity id.
                    if (observerContext.NotificationRequest is MessageCenterParameters parameters) {

                        // filter using request parameters.
                        if ((parameters.AvbInterfaceIndex is { } avbIndex && messageCenterLog.AvbInterfaceIndex != avbIndex) ||
                            (parameters.EntityId is { } entityId && messageCenterLog.EntityId != entityId))
                            continue;
                    }

                    // Switch arms are tested top to bottom and the first match wins, so a type
                    // listed earlier would capture a subtype listed later. Four arms can produce
                    // zero or several notifications: DebugSystemLog, PacketsStoppedArrivingSetLog,
                    // StreamInputMsrpErrorSetLog and StreamInputNotLockedClearedLog. Every other
                    // arm wraps exactly one notification in a one-element list.
                    var notification = messageCenterLog switch
                    {
                        MultipleClockDomainsError log => new List<MessageCenterNotification>(1) { CreateMultipleClockDomainsErrorSet(log) },
                        EntityDiscoveredLog log => new List<MessageCenterNotification>(1) { CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.EntityDiscovered, MessageCenterNotificationLogLevel.Info) },
                        CaptureLibraryVersionLog log => new List<MessageCenterNotification>(1) { CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.SystemCaptureLibVersion, MessageCenterNotificationLogLevel.Info) },
                        DebugSystemLog log => CreateNotificationFromDebugLog(log),
                        EntityDowngradedToNonMilanLog log => new List<MessageCenterNotification>(1) { CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.EntityDowngradedToNonMilan, MessageCenterNotificationLogLevel.Error) },
                        EntityOfflineLog log => new List<MessageCenterNotification>(1) { CreateEntityOfflineSetNotification(log) },
                        GPTPGrandleaderChanged log => new List<MessageCenterNotification>(1) { CreateGPTPGrandleaderChanged(log) },
                        GPTPGrandleaderIsNotStable log => new List<MessageCenterNotification>(1) { CreateGPTPGrandleaderIsNotStableSet(log) },
                        ListenerConnectionLostTalkerClearLog log => new List<MessageCenterNotification>(1) { CreateListenerConnectionLostTalkerClearedLog(log) },
                        ListenerConnectionLostTalkerSetLog log => new List<MessageCenterNotification>(1) { CreateListenerConnectionLostTalkerSetLog(log) },
                        MultipleClockDomainsErrorCleared log => new List<MessageCenterNotification>(1) { CreateMultipleClockDomainsErrorCleared(log) },
                        MultipleGPTPGrandleadersClear log => new List<MessageCenterNotification>(1) { CreateMultipleGPTPGrandleadersClearedSet(log) },
                        MultipleGPTPGrandleadersSet log => new List<MessageCenterNotification>(1) { CreateMultipleGPTPGrandleadersSet(log) },
                        NetworkInterfaceLog log => new List<MessageCenterNotification>(1) { CreateNetworkInterfaceSetLog(log) },
                        PacketsStoppedArrivingSetLog log => CreatePacketsStoppedArrivingSetLog(log),
                        RedundancySameGptpGrandleaderClearedLog log => new List<MessageCenterNotification>(1) { CreateRedundancySameGptpGrandleaderClearedSet(log) },
                        RedundancySameGptpGrandleaderLog log => new List<MessageCenterNotification>(1) { CreateRedundancySameGptpGrandleaderSet(log) },
                        StreamInputMsrpErrorClearedLog log => new List<MessageCenterNotification>(1) { CreateStreamInputMsrpErrorClearedLog(log) },
                        StreamInputMsrpErrorSetLog log => CreateStreamInputMsrpErrorSetLog(log),
                        StreamInputNotLockedClearedLog log => CreateStreamInputNotLockedClearedLog(log),
                        StreamInputNotLockedSetLog log => new List<MessageCenterNotification>(1) { CreateStreamInputNotLockedSetLog(log) },
                        _ => throw new NotSupportedException("Unsupported log type.")
                    };

                    // An empty list comes from a debug log whose inner log matches none of the
                    // handled types, or from a multi-entry log whose collection is empty. Such a
                    // log adds nothing to the output.
                    if (notification.Count is 0)
                        continue;

                    messageList.AddRange(notification);
                }

                foreach (var notification in messageList)
                {
                    // This call's own context is still registered while these are written; it is
                    // unregistered only in the finally block. The notifications go only to this
                    // caller, through responseStream.
                    await responseStream.WriteAsync(notification);
                }
            }
            finally
            {
                // This is paired with the registration above, as in the streaming call, so the
                // snapshot request leaves no observer behind.
                _publisher.UnregisterObserver(observerContext);
                defer.RemoveException();
            }
        }

        #region Message center entries message builder methods.
        
        /// <summary>
        /// This is the generic builder for logs that carry only an entity id. It is used for the
        /// discovered, capture-library-version and downgraded-to-non-Milan arms, and the caller
        /// picks the notification type and level.
        /// </summary>
        private MessageCenterNotification CreateMessageCenterLogWithEntity(
            MessageCenterLog log,
            MessageCenterNotificationType messageType,
            MessageCenterNotificationLogLevel logLevel)
        {
            return new MessageCenterNotification()
            {
                Type = messageType,
                LogLevel = logLevel,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersEntity() { EntityId = log.EntityId })
            };
        }
        /// <summary>
        /// The entity-offline payload carries the entity id and the WasStreamingCRF flag, always at
        /// Error level.
        /// </summary>
        private MessageCenterNotification CreateEntityOfflineSetNotification(ControllerServiceModel.MessageCenter.EntityOfflineLog log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.EntityOffline,
                LogLevel = MessageCenterNotificationLogLevel.Error,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersEntityOffline()
                {
                    EntityId = log.EntityId,
                    WasStreamingCRF = log.WasStreamingCRF
                })
            };
        }

        /// <summary>
        /// Previous and new grandleader name, id and domain number are copied pair by pair, so a
        /// client can show the transition. This builder always uses Info level.
        /// </summary>
        private MessageCenterNotification CreateGPTPGrandleaderChanged(GPTPGrandleaderChanged log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.GPTPGrandleaderChanged,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersGPTPGrandleaderChanged()
                {
                    PreviousGrandleaderName = log.PreviousGrandleaderName,
                    PreviousGrandleaderId = log.PreviousGrandleaderId,
                    PreviousGrandleaderDomainNumber = log.PreviousGrandleaderDomainNumber,
                    NewGrandleaderName = log.NewGrandleaderName,
                    NewGrandleaderId = log.NewGrandleaderId,
                    NewGrandleaderDomainNumber = log.NewGrandleaderDomainNumber
                })
            };
        }

        /// <summary>
        /// The ! on AvnuId only silences the nullable warning. The generated protobuf string setter
        /// still rejects a null value at run time, so AvnuId must be non-null here. The debug-log
        /// path uses this builder too, with the same Error level.
        /// </summary>
        private MessageCenterNotification CreateGPTPGrandleaderIsNotStableSet(GPTPGrandleaderIsNotStable log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.GPTPGrandleaderNotStable,
                LogLevel = MessageCenterNotificationLogLevel.Error,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersGPTPGrandleaderIsNotStable()
                {
                    Transitions = (uint)log.Transitions,
                    AvnuId = log.AvnuId!
                })
            };
        }

        /// <summary>
        /// The cleared and set listener-connection-lost logs share one notification type. Only the
        /// level differs (Info here, Error for set), and both carry the same connection payload.
        /// </summary>
        private MessageCenterNotification CreateListenerConnectionLostTalkerClearedLog(
             ListenerConnectionLostTalkerClearLog log)
        {
            var notification = CreateMessageCenterLogWithConnection(
                log, 
                MessageCenterNotificationType.ListenerConnectionLostTalker, 
                MessageCenterNotificationLogLevel.Info);
            return notification;
        }

        /// <summary>
        /// This is the set counterpart of the builder above, using Error level and the same
        /// connection fields.
        /// </summary>
        private MessageCenterNotification CreateListenerConnectionLostTalkerSetLog(
             ListenerConnectionLostTalkerSetLog log)
        {
            return CreateMessageCenterLogWithConnection(
                log, 
                MessageCenterNotificationType.ListenerConnectionLostTalker, 
                MessageCenterNotificationLogLevel.Error);
        }

        /// <summary>
        /// This overload fixes the level at Error for the normal snapshot path. The debug-log path
        /// calls the two-argument overload with Debug instead.
        /// </summary>
        private MessageCenterNotification CreateMultipleClockDomainsErrorCleared(MultipleClockDomainsErrorCleared log)
        {
            return CreateMultipleClockDomainsErrorCleared(log, MessageCenterNotificationLogLevel.Error);
        }

        /// <summary>
        /// The cleared entry reuses the MultipleClockDomains type and the MultipleClockDomainsError
        /// parameters message. The repeated-field initializer adds every element of NicHardwareIds
        /// into the message's own list.
        /// </summary>
        private MessageCenterNotification CreateMultipleClockDomainsErrorCleared(MultipleClockDomainsErrorCleared log, MessageCenterNotificationLogLevel logLevel)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.MultipleClockDomains,
                LogLevel = logLevel,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersMultipleClockDomainsError() { NicHardwareIds = { log.NicHardwareIds } })
            };
        }

        /// <summary>
        /// This is the normal-path entry point, with Error level. CreateNotificationFromDebugLog
        /// calls the overload below directly with Debug.
        /// </summary>
        private MessageCenterNotification CreateMultipleClockDomainsErrorSet(MultipleClockDomainsError log)
        { 
            return CreateMultipleClockDomainsErrorSet(log, MessageCenterNotificationLogLevel.Error);
        }

        /// <summary>
        /// The NIC hardware id collection is copied element by element into the repeated
        /// NicHardwareIds field. An empty collection gives an empty list in the payload.
        /// </summary>
        private MessageCenterNotification CreateMultipleClockDomainsErrorSet(
            MultipleClockDomainsError log, 
            MessageCenterNotificationLogLevel logLevel)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.MultipleClockDomains,
                LogLevel = logLevel,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersMultipleClockDomainsError() { NicHardwareIds = { log.NicHardwareIds } })
            };
        }

        /// <summary>
        /// This cleared builder sends the same type and level as the set builder below, with the
        /// AvnuIdsInNetwork list copied into the repeated field.
        /// </summary>
        private MessageCenterNotification CreateMultipleGPTPGrandleadersClearedSet(
            MultipleGPTPGrandleadersClear log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.MultipleGrandleaders,
                LogLevel = MessageCenterNotificationLogLevel.Error,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersMultipleGrandleaders() {
                    AvnuIdsInNetwork = { log.AvnuIdsInNetwork } }) 
            };
        }

        /// <summary>
        /// Every AvnuId in the log's AvnuIdsInNetwork collection is appended to the payload's
        /// repeated field, in the collection's order.
        /// </summary>
        private MessageCenterNotification CreateMultipleGPTPGrandleadersSet(MultipleGPTPGrandleadersSet log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.MultipleGrandleaders,
                LogLevel = MessageCenterNotificationLogLevel.Error,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersMultipleGrandleaders()
                {
                    AvnuIdsInNetwork = { log.AvnuIdsInNetwork }
                })
            };
        }

        /// <summary>
        /// Only type, Warning level and timestamp carry information here. The packed parameters
        /// message has no fields set from the log.
        /// </summary>
        private MessageCenterNotification CreateNetworkInterfaceSetLog(
            NetworkInterfaceLog log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.NetworkInterface,
                LogLevel = MessageCenterNotificationLogLevel.Warning,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersNetworkInterface()
                {
                })
            };
        }
        /// <summary>
        /// This builds one notification per key/value pair of Entity2StreamChannelMapping, and all
        /// of them share the outer log's timestamp. Example: a mapping {A: 3, B: 5} gives two
        /// PacketsStoppedArriving notifications, (A, channel 3) and (B, channel 5). An empty
        /// mapping gives an empty list, which the snapshot loop skips.
        /// </summary>
        private List<MessageCenterNotification> CreatePacketsStoppedArrivingSetLog(PacketsStoppedArrivingSetLog log)
        {
            var notificationList = new List<MessageCenterNotification>();

            foreach (var entityPair in log.Entity2StreamChannelMapping)
            {
                var notification = new MessageCenterNotification()
                {
                    Type = MessageCenterNotificationType.PacketsStoppedArriving,
                    LogLevel = MessageCenterNotificationLogLevel.Error,
                    Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                    Parameters = Any.Pack(new MessageCenterParametersPacketsStoppedArriving()
                    {
                        AffectedEntityId = entityPair.Key,
                        ChannelId = entityPair.Value
                    })
                };

                notificationList.Add(notification);
            }

            return notificationList;
        }

        /// <summary>
        /// The redundancy cleared and set builders share one type and an empty parameters message.
        /// The level is the only difference: Info here, Error in the set builder.
        /// </summary>
        private MessageCenterNotification CreateRedundancySameGptpGrandleaderClearedSet(RedundancySameGptpGrandleaderClearedLog log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.NetworkRedundancySameGrandleader,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersRedundancySameGptpGrandleader())
            };
        }
        /// <summary>
        /// This is the set counterpart to the cleared builder above. Error level marks the
        /// condition as active.
        /// </summary>
        private MessageCenterNotification CreateRedundancySameGptpGrandleaderSet(RedundancySameGptpGrandleaderLog log)
        {
            return new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.NetworkRedundancySameGrandleader,
                LogLevel = MessageCenterNotificationLogLevel.Error,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersRedundancySameGptpGrandleader())
            };
        }
        /// <summary>
        /// The cleared MSRP log is itself the connection source, so exactly one ListenerMsrpFailure
        /// notification is produced for it.
        /// </summary>
        private MessageCenterNotification CreateStreamInputMsrpErrorClearedLog(StreamInputMsrpErrorClearedLog log)
        {
            var notification = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.ListenerMsrpFailure, MessageCenterNotificationLogLevel.Error);
            return notification;
        }
        /// <summary>
        /// Each element of StreamMsrpErrors is passed to the connection builder, so each must be a
        /// MessageCenterLogWithConnection. Each notification takes its timestamp from its own
        /// element, not from the outer log. N elements give N notifications, and zero give an empty
        /// list.
        /// </summary>
        private List<MessageCenterNotification> CreateStreamInputMsrpErrorSetLog(StreamInputMsrpErrorSetLog log)
        {
            var notificationList = new List<MessageCenterNotification>();

            foreach (var item in log.StreamMsrpErrors)
            {
                var notification = CreateMessageCenterLogWithConnection(
                    item, 
                    MessageCenterNotificationType.ListenerMsrpFailure,
                    MessageCenterNotificationLogLevel.Error);

                notificationList.Add(notification);
            }

            return notificationList;
        }
        /// <summary>
        /// This mirrors the MSRP set builder: one ListenerNotLocked notification per element of
        /// Streams, with timestamps taken from each element.
        /// </summary>
        private List<MessageCenterNotification> CreateStreamInputNotLockedClearedLog(StreamInputNotLockedClearedLog log)
        {
            var notificationList = new List<MessageCenterNotification>();

            foreach (var item in log.Streams)
            {
                var notification = CreateMessageCenterLogWithConnection(
                    item, 
                    MessageCenterNotificationType.ListenerNotLocked, 
                    MessageCenterNotificationLogLevel.Error);

                notificationList.Add(notification);
            }

            return notificationList;
        }
        /// <summary>
        /// The not-locked set log is itself the connection source, so a single notification is
        /// returned.
        /// </summary>
        private MessageCenterNotification CreateStreamInputNotLockedSetLog(StreamInputNotLockedSetLog log)
        {
            var notification = CreateMessageCenterLogWithConnection(
                log, 
                MessageCenterNotificationType.ListenerNotLocked, 
                MessageCenterNotificationLogLevel.Error);

            return notification;
        }
        /// <summary>
        /// This is the shared builder for every listener/talker connection notification. It copies
        /// both entity ids and stream indexes. ListenerAvbIndex comes from AvbInterfaceIndex, the
        /// same field the snapshot filter compares against the request.
        /// </summary>
        private MessageCenterNotification CreateMessageCenterLogWithConnection(
            MessageCenterLogWithConnection log,
            MessageCenterNotificationType type,
            MessageCenterNotificationLogLevel level)
        {
            var param = new MessageCenterParametersConnection()
            {
                ListenerEntityId = log.ListenerEntityId,
                ListenerStreamIndex = log.ListenerStreamIndex,
                TalkerEntityId = log.TalkerEntityId,
                TalkerStreamIndex = log.TalkerStreamIndex,
                ListenerAvbIndex = log.AvbInterfaceIndex,
            };

            var notification = new MessageCenterNotification()
            {
                Type = type,
                LogLevel = level,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(param)
            };

            return notification;
        }
        /// <summary>
        /// A DebugSystemLog wraps an inner Log, and each independent check below converts it
        /// through the matching normal builder. Only the two clock-domain builders are given Debug
        /// level. The others keep their own fixed level. An inner log of any other type gives an
        /// empty list. An inner object matching more than one checked type would add one entry per
        /// match.
        /// </summary>
        private List<MessageCenterNotification> CreateNotificationFromDebugLog(DebugSystemLog debugLog)
        {
            var logList = new List<MessageCenterNotification>();

            // grandleader is not stable.
            if (debugLog.Log is GPTPGrandleaderIsNotStable notStableLog)
                logList.Add(CreateGPTPGrandleaderIsNotStableSet(notStableLog));

            // network interface set.
            if (debugLog.Log is NetworkInterfaceLog networkInterfaceLog)
                logList.Add(CreateNetworkInterfaceSetLog(networkInterfaceLog));

            // redundancy same grandleader cleared.
            if (debugLog.Log is RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog)
                logList.Add(CreateRedundancySameGptpGrandleaderClearedSet(redundancySameGptpGrandleaderClearedLog));

            // redundancy same grandleader.
            if (debugLog.Log is RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog)
                logList.Add(CreateRedundancySameGptpGrandleaderSet(redundancySameGptpGrandleaderLog));

            // multiple clock domains.
            if (debugLog.Log is MultipleClockDomainsError multipleClockDomainsError)
                logList.Add(CreateMultipleClockDomainsErrorSet(multipleClockDomainsError, MessageCenterNotificationLogLevel.Debug));

            // multiple clock domains cleared.
            if (debugLog.Log is MultipleClockDomainsErrorCleared multipleClockDomainsClearError)
                logList.Add(CreateMultipleClockDomainsErrorCleared(multipleClockDomainsClearError, MessageCenterNotificationLogLevel.Debug));

            // The list holds zero or more entries, and the snapshot caller skips the zero case.
            return logList;
        }

        #endregion // Message center log entries message builder methods.

        /// <summary>
        /// An awaitable function that awaits on new logs to be processed by MessageCenter service.
        /// When null is detected, then we understand the context has been canceled and the awaiter
        /// should exit; null will actually be posted by the registered publisher, which monitors 
        /// TCP/UDP port, offline statuses we are notified.
        /// </summary>
        /// <param name="observerContext">The context of the observer.</param>
        /// <param name="responseStream">The stream to send the Message Center Notification responses.</param>
        /// <returns>An awaitable task.</returns>
        private static async Task StreamBlockOnNotificationRequest(
            MessageCenterObserverContext observerContext,
            IServerStreamWriter<MessageCenterNotification> responseStream)
        {

            // This runs the same relay loop as StreamMessageCenterNotifications but does no
            // registration or cleanup itself. The context must already be registered with the
            // publisher, or BlockingRequest has no source of notifications.
            while (await observerContext.BlockingRequest() is { } notification)
                await responseStream.WriteAsync(notification);
        }
    }
}
