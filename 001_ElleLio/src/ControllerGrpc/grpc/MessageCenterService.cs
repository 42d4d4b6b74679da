using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using ControllerServiceModel.MessageCenter;

namespace ControllerGrpc.grpc
{
    public partial class MessageCenterService : ElleLio.GRPC.MessageCenter.MessageCenterBase, IGrpcService
    {
#pragma warning disable IDE1006

        public override Task<SetupDebugLogsResponse> SetupDebugLogs(SetupDebugLogsRequest request, ServerCallContext context)
        {
            // The request's flag overwrites the stored value every time, so repeated calls with
            // the same value change nothing. The response carries no data.
            defaultContext.DebugLogsEnabled = request.Enable;
            return Task.FromResult(new SetupDebugLogsResponse());
        }

#pragma warning restore IDE1006

        private List<MessageCenterNotification> CreateStreamInputMsrpError(StreamInputMsrpErrorSetLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            // SetCount makes the list hold one element before anything is added, so the slot
            // starts as null. The span write below must fill it, or the caller receives a list
            // with a null entry.
            CollectionsMarshal.SetCount(notifications, listSize);
            // The span points straight into the list's backing array. It stays valid only while
            // the list is not resized, so write through it before adding to the list.
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.StreamInputMsrperrorSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }

        private List<MessageCenterNotification> CreateStreamInputNotLockedSetNotifications(StreamInputNotLockedSetLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            // Same single-slot pattern as above; index 0 is the only valid position.
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = CreateStreamInputNotLockedSet(log);
            return notifications;
        }

        private List<MessageCenterNotification> CreateRedundancyGptpGrandleaderSet(RedundancySameGptpGrandleaderLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.RedundancyGptpGrandleaderSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }

        private List<MessageCenterNotification> CreateRedundancyGptpGrandleaderCleared(RedundancySameGptpGrandleaderClearedLog log)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.RedundancyGptpGrandleaderCleared, MessageCenterNotificationLogLevel.Info);
            return notifications;
        }

        private static List<MessageCenterNotification> CreateCaptureLibraryVersionLog(CaptureLibraryVersionLog verLog)
        {
            var listSize = 1;
            var notifications = new List<MessageCenterNotification>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);
            spanNotif[0] = new MessageCenterNotification
            {
                Type = MessageCenterNotificationType.CaptureLibraryVersion,
                LogLevel = MessageCenterNotificationLogLevel.Info,
                Timestamp = Timestamp.FromDateTimeOffset(verLog.DateTimeOffset),
                Parameters = Any.Pack(new MessageCenterParametersCaptureLibraryVersion
                {
                    VersionInfo = verLog.VersionInfo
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
            // A null log yields an empty list instead of an exception, so callers must accept zero
            // notifications.
            if (log == null)
            {
                return [];
            }

            return [CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.ListenerConnectionLostTalkerSet, MessageCenterNotificationLogLevel.Error)];
        }

        private List<MessageCenterNotification?> CreateListenerConnectionLostTalkerCleared(ListenerConnectionLostTalkerClearLog log)
        {
            if (log == null)
            {
                return [];
            }

            return [CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.ListenerConnectionLostTalkerCleared, MessageCenterNotificationLogLevel.Info)];
        }

        /// <summary>
        /// Carries only the entity id. Type and level come from the caller, so one builder serves
        /// every entity-scoped log.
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
            // Returns an empty list for a null log, as the connection-lost builders do.
            if (log == null)
            {
                return [];
            }
            return
            [
                new MessageCenterNotification()
                {
                    Type = MessageCenterNotificationType.GptpGrandleaderIsNotStable,
                    LogLevel = MessageCenterNotificationLogLevel.Info,
                    Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset),
                    Parameters = Any.Pack(new MessageCenterParametersIsNotStable())
                }
            ];
        }

        private List<MessageCenterNotification?> CreatePacketsStoppedArriving(PacketsStoppedArrivingSetLog log)
        {
            // The capacity equals the count, so any later Add reallocates and leaves this span
            // pointing at the old array.
            var listSize = 1;
            var notifications = new List<MessageCenterNotification?>(listSize);
            CollectionsMarshal.SetCount(notifications, listSize);
            var spanNotif = CollectionsMarshal.AsSpan(notifications);

            spanNotif[0] = CreateMessageCenterLogWithConnection(log, MessageCenterNotificationType.PacketsStoppedArrivingSet, MessageCenterNotificationLogLevel.Error);
            return notifications;
        }
    }
}
