/*
 * Turns message-center log records into gRPC MessageCenterNotification messages, and holds the
 * debug-logs switch that the SetupDebugLogs call sets. Each builder stamps a notification type, a
 * log level and a protobuf Timestamp taken from the log's DateTimeOffset, and most of them pack
 * type-specific parameters into an Any. Connection-scoped logs go through
 * CreateMessageCenterLogWithConnection and entity-scoped ones through
 * CreateMessageCenterLogWithEntity, so those two builders fix the parameter layout for their
 * kinds. Most list-returning builders wrap a single notification in a one-element list. Some fill
 * that list through CollectionsMarshal, and others use collection expressions that give an empty
 * list when the log is null.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using ControllerServiceModel;
using ControllerServiceModel.MessageCenter;

namespace ControllerGrpc.grpc
{
    public partial class MessageCenterService : ElleLio.GRPC.MessageCenter.MessageCenterBase, IGrpcService
    {
        /// <summary>
        /// Set once by the constructor and, being readonly, fixed for the lifetime of the service
        /// instance.
        /// </summary>
        private readonly IMessageCenter _messageCenter;
        /// <summary>
        /// The service's one debug-logs switch: ObserveMessageCenter streams DebugSystemLog entries
        /// only while SetupDebugLogs has turned it on.
        /// </summary>
        private readonly MessageCenterObserverContext defaultContext = new();

        /// <summary>
        /// Takes the message center by injection and stores it as given, with no null check.
        /// </summary>
        public MessageCenterService(IMessageCenter messageCenter)
        {
            _messageCenter = messageCenter;
        }

#pragma warning disable IDE1006

        /// <summary>
        /// Overwrites the switch with request.Enable, so the last call wins: Enable true followed
        /// by false leaves debug logs off. defaultContext is one field per service instance, so
        /// every caller served by that instance shares the setting. The reply is empty and is
        /// already completed through Task.FromResult.
        /// </summary>
        public override Task<SetupDebugLogsResponse> SetupDebugLogs(SetupDebugLogsRequest request, ServerCallContext context)
        {
            defaultContext.DebugLogsEnabled = request.Enable;
            return Task.FromResult(new SetupDebugLogsResponse());
        }

#pragma warning restore IDE1006

        private List<MessageCenterNotification> CreateStreamInputMsrpError(StreamInputMsrpErrorSetLog log)
        {
            var listSize = 1;
            // The capacity of 1 reserves the backing array, but Count stays 0 until SetCount runs.
            var notifications = new List<MessageCenterNotification>(listSize);
            // SetCount must come before AsSpan. The span covers only Count elements, so with Count
            // still 0 the write to index 0 would throw IndexOutOfRangeException. The new slot
            // starts as null until it is assigned.
            CollectionsMarshal.SetCount(notifications, listSize);
            // The span aliases the list's backing array, so assigning through it fills the list
            // without Add. It stays valid only while the list is not resized.
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            // Reported at Error level with the connection-scoped parameter layout.
            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.StreamInputMsrperrorSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }

        private List<MessageCenterNotification> CreateStreamInputNotLockedSetNotifications(StreamInputNotLockedSetLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            // Wraps whatever CreateStreamInputNotLockedSetLog builds; the type and level are
            // chosen there, not here.
            spanNotif[0] = CreateStreamInputNotLockedSetLog(log);
            return notifications;
        }

        private List<MessageCenterNotification> CreateRedundancyGptpGrandleaderSet(RedundancySameGptpGrandleaderLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            // Raised at Error level, while the cleared counterpart below uses Info. Both carry
            // only the entity id.
            spanNotif[0] = CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.RedundancySamegptpgrandleaderSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }

        private List<MessageCenterNotification> CreateRedundancyGptpGrandleaderCleared(RedundancySameGptpGrandleaderClearedLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.RedundancySamegptpgrandleaderCleared, MessageCenterNotificationLogLevel.Info);
            return notifications;
        }

        private static List<MessageCenterNotification> CreateCaptureLibraryVersionLog(CaptureLibraryVersionLog verLog)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            // The log's Text becomes VersionInfo, and the notification is always Info level.
            spanNotif[0] = new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.CaptureLibraryVersion,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(verLog.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersCaptureLibraryVersion
                {
                    VersionInfo = verLog.Text
                })
            };
            return notifications;
        }

        private static List<MessageCenterNotification> CreateDebugSystemLog(DebugSystemLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            // Only the device path is forwarded as a parameter; the timestamp comes from the log
            // separately.
            var parameterization = new MessageCenterParametersDebugSystem
            {
                DevicePath = log.DevicePath,
            };
            spanNotif[0] = new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.DebugSystem,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(parameterization)
            };
            return notifications;
        }

        private static List<MessageCenterNotification?> CreateEntityDowngradedToNonMilan(EntityDowngradedToNonMilanLog log)
        {
            return [];
        }

        private List<MessageCenterNotification> CreateListenerConnectionLostTalkerSet(ListenerConnectionLostTalkerSetLog log)
        {
            // A null log yields an empty list instead of reaching
            // CreateMessageCenterLogWithConnection, which reads the log's fields and would throw
            // NullReferenceException.
            if (log == null)
            {
                return [];
            }

            // The collection expression produces a one-element list, so this matches the
            // CollectionsMarshal variants in shape.
            return [CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.ListenerConnectionLostTalkerSet, MessageCenterNotificationLogLevel.Error)];
        }

        private List<MessageCenterNotification?> CreateListenerConnectionLostTalkerCleared(ListenerConnectionLostTalkerClearLog log)
        {
            // Same null guard as the set variant; the cleared notification is Info rather than
            // Error.
            if (log == null)
            {
                return [];
            }

            return [CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.ListenerConnectionLostTalkerCleared, MessageCenterNotificationLogLevel.Info)];
        }

        /// <summary>
        /// Packs only EntityId as parameters. Type and level come from the caller, so the set and
        /// cleared variants of an entity log differ only in those two arguments.
        /// </summary>
        private static MessageCenterNotification CreateMessageCenterLogWithEntity(
            MessageCenterLogWithEntity log,
            MessageCenterNotificationType notificationType,
            MessageCenterNotificationLogLevel logLevel)
        {
            var parameter = new MessageCenterParametersEntity
            {
                EntityId = log.EntityId
            };

            // Timestamp.FromDateTimeOffset converts the offset time to UTC, so receivers see UTC
            // whatever offset the log carried.
            return new MessageCenterNotification
            {
                Type = notificationType,
                LogLevel = logLevel,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(parameter)
            };
        }

        private List<MessageCenterNotification?> CreateGptpGrandleaderIsNotStable(GPTPGrandleaderIsNotStable log)
        {
            // A null log gives an empty list, so the caller emits nothing for it.
            if (log == null)
            {
                return [];
            }
            return
            [
                new MessageCenterNotification()
                {
                    // Emitted at Info level, with a packed MessageCenterParametersIsNotStable that
                    // takes no fields from the log, so only the type and timestamp describe the
                    // event.
                    Type = MessageCenterNotificationType.UnstableGptpGrandleaderSet,
                    LogLevel = MessageCenterNotificationLogLevel.Info,
                    Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                    Parameters = Any.Pack(new MessageCenterParametersIsNotStable())
                }
            ];
        }

        private List<MessageCenterNotification?> CreatePacketsStoppedArriving(PacketsStoppedArrivingSetLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification?>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);

            // Uses the connection layout at Error level, so the receiver can tell which listener
            // and talker stream stopped.
            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.PacketsStoppedArrivingSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }

        /// <summary>
        /// An entity-scoped notification at the given level; a null level means Info.
        /// </summary>
        private static MessageCenterNotification CreateEntityLog(
            MessageCenterLogWithEntity entityLog,
            MessageCenterNotificationType notificationType,
            MessageCenterNotificationLogLevel? log)
        {
            // Example: passing null gives Info, and passing Warning keeps Warning; the entity
            // layout is then built by CreateMessageCenterLogWithEntity.
            return CreateMessageCenterLogWithEntity(entityLog, notificationType, log ?? MessageCenterNotificationLogLevel.Info);
        }

        /// <summary>
        /// Carries both ends of the connection and the AVB interface index. Type and level come
        /// from the caller, so one builder serves every connection-scoped log.
        /// </summary>
        private static MessageCenterNotification CreateMessageCenterLogWithConnection(
            MessageCenterLogWithConnection log,
            MessageCenterNotificationType notificationType,
            MessageCenterNotificationLogLevel logLevel)
        {
            // All five fields are copied unchanged, giving the listener side, the talker side and
            // the interface used.
            var parameter = new MessageCenterParametersConnection
            {
                ListenerEntityId = log.ListenerEntityId,
                ListenerStreamIndex = log.ListenerStreamIndex,
                TalkerEntityId = log.TalkerEntityId,
                TalkerStreamIndex = log.TalkerStreamIndex,
                AvbInterfaceIndex = log.AvbInterfaceIndex
            };

            return new MessageCenterNotification
            {
                Type = notificationType,
                LogLevel = logLevel,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(parameter)
            };
        }

        private static MessageCenterNotification CreateStreamInputMsrpErrorCleared(StreamInputMsrpErrorClearedLog log)
        {
            // The Info-level counterpart of the MSRP error set notification, using the same
            // connection parameters.
            return CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.StreamInputMsrperrorCleared, MessageCenterNotificationLogLevel.Info);
        }

        /// <summary>
        /// The counterpart of CreateStreamInputNotLockedSetLog, at Info level.
        /// </summary>
        private static MessageCenterNotification CreateStreamInputNotLockedClearedLog(StreamInputNotLockedClearedLog log)
        {
            // Uses MessageCenterParametersStream, which carries only the entity id and the stream
            // index.
            return new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.StreamInputNotLockedCleared,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersStream
                {
                    EntityId = log.EntityId,
                    StreamIndex = log.StreamIndex
                })
            };
        }

        /// <summary>
        /// The log's text describes the interface (name, alias, IP and MAC address).
        /// </summary>
        private static MessageCenterNotification CreateNetworkInterfaceLog(NetworkInterfaceLog log)
        {
            // The text is forwarded unparsed, so receivers get the whole interface description as
            // one string.
            return new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.NetworkInterfaceDiscovered,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersNetworkInterface
                {
                    Text = log.Text
                })
            };
        }

        private static MessageCenterNotification CreateEntityDowngradedToNonMilanLog(EntityDowngradedToNonMilanLog log)
        {
            // Raised at Warning level with the entity layout, so only the downgraded entity's id
            // is carried.
            return CreateMessageCenterLogWithEntity(log, MessageCenterNotificationType.EntityDowngradedToNonMilan, MessageCenterNotificationLogLevel.Warning);
        }

        /// <summary>
        /// A network-wide state that has begun: Warning level, no parameters.
        /// </summary>
        private static MessageCenterNotification CreateMessageCenterLogSetLog(MessageCenterLog log, MessageCenterNotificationType notificationType)
        {
            // Parameters is left unset, so a receiver reading it finds no packed message and must
            // rely on Type and Timestamp alone.
            return new MessageCenterNotification
            {
                Type = notificationType,
                LogLevel = MessageCenterNotificationLogLevel.Warning,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset)
            };
        }

        /// <summary>
        /// A network-wide state that has ended: Info level, no parameters.
        /// </summary>
        private static MessageCenterNotification CreateMessageCenterLogClearedLog(MessageCenterLog log, MessageCenterNotificationType notificationType)
        {
            // Same shape as the set builder, differing only in its Info level, so a pair of set
            // and cleared types brackets a state.
            return new MessageCenterNotification
            {
                Type = notificationType,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset)
            };
        }

        /// <summary>
        /// The AVB interface and the new grandleader's id travel as MessageCenterPerametersAvbIndex.
        /// </summary>
        private static MessageCenterNotification CreateGPTPGrandleaderChangedLog(GPTPGrandleaderChanged log)
        {
            // The log's GrandleaderId is placed in UniqueIdentifier, next to the AVB interface
            // index it applies to.
            return new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.GptpGrandleaderChanged,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterPerametersAvbIndex
                {
                    AvbInterfaceIndex = log.AvbInterfaceIndex,
                    UniqueIdentifier = log.GrandleaderId
                })
            };
        }
    }
}
