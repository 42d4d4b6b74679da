/*
 * Turns message-center log entries into gRPC notification messages and handles the publisher and
 * observer steps around them. The work is split into static step methods that share one state
 * machine. Each step receives the running state and its intermediate values by reference, does one
 * piece of work and writes the next state number for its caller to dispatch on. The notification
 * builders all follow one pattern: make a one-element list, fill slot 0 through a span, store the
 * list in the shared notifications slot, set state 70 and return null.
 * BeginLogNotificationEnumeration reads the current log entry, so its enumerator must already be
 * advanced onto a valid entry.
 */
using ControllerServiceModel;
using ControllerServiceModel.MessageCenter;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ControllerGrpc.grpc
{
    public partial class MessageCenterService : MessageCenter.MessageCenterBase, IGrpcService
    {
        /// <summary>
        /// Builds the info-level notification for the log that clears multiple gPTP grandleaders on
        /// an AVB interface. Unlike the not-stable builder below, it passes entity id 0 because
        /// this log supplies no entity. Only grandleadersClearLog, service, itemCount,
        /// grandleadersClearSpan, notifications and state are used; the other ref parameters pass
        /// through unchanged.
        /// </summary>
        private static List<MessageCenterNotification> BuildGrandleadersClearNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref int itemCount, ref Span<MessageCenterNotification> span, ref List<MessageCenterNotification> notifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<MessageCenterNotification> entityDiscoveredSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog sameGrandleaderLog, ref Span<MessageCenterNotification> sameGrandleaderSpan, ref RedundancySameGptpGrandleaderClearedLog sameGrandleaderClearedLog, ref Span<MessageCenterNotification> sameGrandleaderClearedSpan, ref StreamInputMsrpErrorSetLog msrpErrorSetLog, ref Span<MessageCenterNotification> msrpErrorSetSpan, ref StreamInputMsrpErrorClearedLog msrpErrorClearedLog, ref Span<MessageCenterNotification> msrpErrorClearedSpan,
			ref StreamInputNotLockedSetLog notLockedSetLog, ref Span<MessageCenterNotification> notLockedSetSpan, ref StreamInputNotLockedClearedLog notLockedClearedLog, ref Span<MessageCenterNotification> notLockedClearedSpan, ref ListenerConnectionLostTalkerSetLog talkerLostSetLog, ref Span<MessageCenterNotification> talkerLostSetSpan, ref ListenerConnectionLostTalkerClearLog talkerLostClearLog, ref Span<MessageCenterNotification> talkerLostClearSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<MessageCenterNotification> captureLibraryVersionSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<MessageCenterNotification> networkInterfaceSpan, ref EntityDowngradedToNonMilanLog downgradedLog, ref Span<MessageCenterNotification> downgradedSpan, ref DebugSystemLog debugSystemLog, ref Span<MessageCenterNotification> debugSystemSpan, ref MultipleClockDomainsError clockDomainsErrorLog, ref Span<MessageCenterNotification> clockDomainsErrorSpan, ref MultipleClockDomainsErrorCleared clockDomainsClearedLog, ref Span<MessageCenterNotification> clockDomainsClearedSpan, ref GPTPGrandleaderChanged grandleaderChangedLog, ref Span<MessageCenterNotification> grandleaderChangedSpan, ref MultipleGPTPGrandleadersSet grandleadersSetLog,
			ref Span<MessageCenterNotification> grandleadersSetSpan, ref MultipleGPTPGrandleadersClear grandleadersClearLog, ref Span<MessageCenterNotification> grandleadersClearSpan, ref GPTPGrandleaderIsNotStable grandleaderNotStableLog, ref Span<MessageCenterNotification> grandleaderNotStableSpan, ref PacketsStoppedArrivingSetLog packetsStoppedLog, ref Span<MessageCenterNotification> packetsStoppedSpan, ref object switchValue, ref List<MessageCenterNotification>.Enumerator enumerator, MessageCenterLog log, MessageCenterService service, ref DateTimeOffset? timestamp)
        {
            // The builder always produces exactly one notification, so the list is sized to one up
            // front.
            int count = 1;
            itemCount = count;
            List<MessageCenterNotification> list = new List<MessageCenterNotification>(itemCount);
            // SetCount gives the list a Count of 1 without adding an element. Without it, AsSpan
            // would return an empty span and the write to index 0 would throw
            // IndexOutOfRangeException.
            CollectionsMarshal.SetCount(list, itemCount);
            // The span aliases the list's backing array, so writing to slot 0 fills the list in
            // place. The span stays valid only while the list is not resized.
            Span<MessageCenterNotification> listSpan = CollectionsMarshal.AsSpan(list);
            grandleadersClearSpan = listSpan;
            // The cast to MessageCenterLog reads the timestamp through the base log type. The
            // interface index comes from the clear log itself, and 0ul stands in the entity-id
            // position.
            grandleadersClearSpan[0] = service.CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.GptpmultipleGrandleadersClear, MessageCenterNotificationLogLevel.Info, (grandleadersClearLog as MessageCenterLog).DateTimeOffset, grandleadersClearLog.AvbInterfaceIndex, 0ul);
            List<MessageCenterNotification> built = list;
            // The finished list leaves only through this ref slot. The method's return value is
            // always null, so callers must read notifications rather than the return value.
            notifications = built;
            // All the builders in this file write 70, so every log type continues at the same next
            // step after its notification is built.
            state = 70;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Shuts down delivery by stopping the publisher first and then detaching OnNewLogEntry
        /// from the message center. After this, new log entries no longer reach this service. Sets
        /// result to 0 and leaves state untouched.
        /// </summary>
        private static void StopPublishing(ref int state, ref int result, ref int resumeState, MessageCenterService service)
        {
            service._publisher.Stop();
            // Removal works with a freshly built delegate because delegate equality compares the
            // target object and the method, not the delegate instance. Removing a handler that was
            // never attached is a no-op.
            service._messageCenter.NewLogEntry -= new EventHandler<MessageCenterLog>(service.OnNewLogEntry);
            result = 0;
        }

        /// <summary>
        /// Only moves the state machine to 23. Every other parameter, including the enumerator and
        /// the current notification, is left as it was for the next step.
        /// </summary>
        private static void MoveToNextLogState(ref int state, ref int result, ref int resumeState, Exception exception, ref object switchValue, ref DateTimeOffset? timestamp, ref List<MessageCenterNotification>.Enumerator enumerator, ref MessageCenterNotification notification, MessageCenterService service, MessageCenterLog log)
        {
            state = 23;
        }

        /// <summary>
        /// Builds the error-level notification for a redundancy log reporting the same gPTP
        /// grandleader. The entity and time are filled by CreateMessageCenterLogWithEntity from
        /// sameGrandleaderLog. The list, span and state handling match the grandleaders-clear
        /// builder above.
        /// </summary>
        private static List<MessageCenterNotification> BuildSameGrandleaderNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref int itemCount, ref Span<MessageCenterNotification> span, ref List<MessageCenterNotification> notifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<MessageCenterNotification> entityDiscoveredSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog sameGrandleaderLog, ref Span<MessageCenterNotification> sameGrandleaderSpan, ref RedundancySameGptpGrandleaderClearedLog sameGrandleaderClearedLog, ref Span<MessageCenterNotification> sameGrandleaderClearedSpan, ref StreamInputMsrpErrorSetLog msrpErrorSetLog, ref Span<MessageCenterNotification> msrpErrorSetSpan, ref StreamInputMsrpErrorClearedLog msrpErrorClearedLog, ref Span<MessageCenterNotification> msrpErrorClearedSpan,
			ref StreamInputNotLockedSetLog notLockedSetLog, ref Span<MessageCenterNotification> notLockedSetSpan, ref StreamInputNotLockedClearedLog notLockedClearedLog, ref Span<MessageCenterNotification> notLockedClearedSpan, ref ListenerConnectionLostTalkerSetLog talkerLostSetLog, ref Span<MessageCenterNotification> talkerLostSetSpan, ref ListenerConnectionLostTalkerClearLog talkerLostClearLog, ref Span<MessageCenterNotification> talkerLostClearSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<MessageCenterNotification> captureLibraryVersionSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<MessageCenterNotification> networkInterfaceSpan, ref EntityDowngradedToNonMilanLog downgradedLog, ref Span<MessageCenterNotification> downgradedSpan, ref DebugSystemLog debugSystemLog, ref Span<MessageCenterNotification> debugSystemSpan, ref MultipleClockDomainsError clockDomainsErrorLog, ref Span<MessageCenterNotification> clockDomainsErrorSpan, ref MultipleClockDomainsErrorCleared clockDomainsClearedLog, ref Span<MessageCenterNotification> clockDomainsClearedSpan, ref GPTPGrandleaderChanged grandleaderChangedLog, ref Span<MessageCenterNotification> grandleaderChangedSpan, ref MultipleGPTPGrandleadersSet grandleadersSetLog,
			ref Span<MessageCenterNotification> grandleadersSetSpan, ref MultipleGPTPGrandleadersClear grandleadersClearLog, ref Span<MessageCenterNotification> grandleadersClearSpan, ref GPTPGrandleaderIsNotStable grandleaderNotStableLog, ref Span<MessageCenterNotification> grandleaderNotStableSpan, ref PacketsStoppedArrivingSetLog packetsStoppedLog, ref Span<MessageCenterNotification> packetsStoppedSpan, ref object switchValue, ref List<MessageCenterNotification>.Enumerator enumerator, MessageCenterLog log, MessageCenterService service, ref DateTimeOffset? timestamp)
        {
            int count = 1;
            itemCount = count;
            List<MessageCenterNotification> list = new List<MessageCenterNotification>(itemCount);
            CollectionsMarshal.SetCount(list, itemCount);
            Span<MessageCenterNotification> listSpan = CollectionsMarshal.AsSpan(list);
            sameGrandleaderSpan = listSpan;
            // Error level, compared with the warning level used for the non-Milan downgrade and
            // the info level used for the clear log. Consumers that filter by level will treat
            // this case as the most severe in this file.
            sameGrandleaderSpan[0] = service.CreateMessageCenterLogWithEntity(sameGrandleaderLog, MessageCenterNotificationType.RedundancySameGptpGrandleader, MessageCenterNotificationLogLevel.Error);
            List<MessageCenterNotification> built = list;
            notifications = built;
            state = 70;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Builds the warning-level notification for an entity downgraded to a non-Milan
        /// configuration, again going through the entity-based helper. As with the other builders,
        /// the list is returned through notifications and state becomes 70.
        /// </summary>
        private static List<MessageCenterNotification> BuildNonMilanDowngradeNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref int itemCount, ref Span<MessageCenterNotification> span, ref List<MessageCenterNotification> notifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<MessageCenterNotification> entityDiscoveredSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog sameGrandleaderLog, ref Span<MessageCenterNotification> sameGrandleaderSpan, ref RedundancySameGptpGrandleaderClearedLog sameGrandleaderClearedLog, ref Span<MessageCenterNotification> sameGrandleaderClearedSpan, ref StreamInputMsrpErrorSetLog msrpErrorSetLog, ref Span<MessageCenterNotification> msrpErrorSetSpan, ref StreamInputMsrpErrorClearedLog msrpErrorClearedLog, ref Span<MessageCenterNotification> msrpErrorClearedSpan,
			ref StreamInputNotLockedSetLog notLockedSetLog, ref Span<MessageCenterNotification> notLockedSetSpan, ref StreamInputNotLockedClearedLog notLockedClearedLog, ref Span<MessageCenterNotification> notLockedClearedSpan, ref ListenerConnectionLostTalkerSetLog talkerLostSetLog, ref Span<MessageCenterNotification> talkerLostSetSpan, ref ListenerConnectionLostTalkerClearLog talkerLostClearLog, ref Span<MessageCenterNotification> talkerLostClearSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<MessageCenterNotification> captureLibraryVersionSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<MessageCenterNotification> networkInterfaceSpan, ref EntityDowngradedToNonMilanLog downgradedLog, ref Span<MessageCenterNotification> downgradedSpan, ref DebugSystemLog debugSystemLog, ref Span<MessageCenterNotification> debugSystemSpan, ref MultipleClockDomainsError clockDomainsErrorLog, ref Span<MessageCenterNotification> clockDomainsErrorSpan, ref MultipleClockDomainsErrorCleared clockDomainsClearedLog, ref Span<MessageCenterNotification> clockDomainsClearedSpan, ref GPTPGrandleaderChanged grandleaderChangedLog, ref Span<MessageCenterNotification> grandleaderChangedSpan, ref MultipleGPTPGrandleadersSet grandleadersSetLog,
			ref Span<MessageCenterNotification> grandleadersSetSpan, ref MultipleGPTPGrandleadersClear grandleadersClearLog, ref Span<MessageCenterNotification> grandleadersClearSpan, ref GPTPGrandleaderIsNotStable grandleaderNotStableLog, ref Span<MessageCenterNotification> grandleaderNotStableSpan, ref PacketsStoppedArrivingSetLog packetsStoppedLog, ref Span<MessageCenterNotification> packetsStoppedSpan, ref object switchValue, ref List<MessageCenterNotification>.Enumerator enumerator, MessageCenterLog log, MessageCenterService service, ref DateTimeOffset? timestamp)
        {
            int count = 1;
            itemCount = count;
            List<MessageCenterNotification> list = new List<MessageCenterNotification>(itemCount);
            CollectionsMarshal.SetCount(list, itemCount);
            Span<MessageCenterNotification> listSpan = CollectionsMarshal.AsSpan(list);
            downgradedSpan = listSpan;
            // The notification type passed here is EntityConfigurationNonMilanCompilant, and the
            // source log is downgradedLog.
            downgradedSpan[0] = service.CreateMessageCenterLogWithEntity(downgradedLog, MessageCenterNotificationType.EntityConfigurationNonMilanCompilant, MessageCenterNotificationLogLevel.Warning);
            List<MessageCenterNotification> built = list;
            notifications = built;
            state = 70;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Looks up the observer registered for this call context and branches on whether one
        /// exists. The returned task is always null; the outcome is carried by state and
        /// observerContext.
        /// </summary>
        private static System.Threading.Tasks.Task<SetupDebugLogsResponse> ResolveDebugLogsObserver(ref int state, ref int result, ref int resumeState, ref MessageCenterObserverContext observerContext, MessageCenterService service, ServerCallContext context, SetupDebugLogsRequest request)
        {
            // The found context is also stored in the caller's ref slot, so later steps can use it
            // without a second lookup.
            MessageCenterObserverContext found = service._publisher.GetObserverContext(context);
            observerContext = found;
            int branch;
            if (observerContext != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // Maps the branch to a state. When an observer is found, 0*1+4 gives state 4. When the
            // lookup returns null, 1*1+4 gives state 5.
            int nextState = branch * 1 + 4;
            state = nextState;
            System.Threading.Tasks.Task<SetupDebugLogsResponse> none = default;
            return none;
        }

        /// <summary>
        /// Starts turning one log entry into notifications. It reads the entry the log enumerator
        /// currently points at and converts it with the shared timestamp. It stores an enumerator
        /// over the resulting notifications, then moves to state 9, where those notifications are
        /// walked.
        /// </summary>
        private static void BeginLogNotificationEnumeration(ref int state, ref int result, ref int resumeState, Exception exception, ref DateTimeOffset timestamp, ref IEnumerator<MessageCenterLog> logEnumerator, ref MessageCenterLog log, ref List<MessageCenterNotification>.Enumerator notificationEnumerator, ref MessageCenterNotification notification, MessageCenterService service, MessageCenterObserverContext observerContext)
        {
            // Current is only meaningful after MoveNext has returned true on logEnumerator. The
            // caller must advance it before entering this step.
            MessageCenterLog current = logEnumerator.Current;
            log = current;
            // List<T>.Enumerator is a struct, so iteration progress lives only in the ref slot it
            // is written to. Advancing a copy elsewhere would not move the stored enumerator. If
            // MessageCenterLogToNotification returns null, GetEnumerator throws
            // NullReferenceException.
            List<MessageCenterNotification>.Enumerator notificationsEnumerator = service.MessageCenterLogToNotification(log, timestamp).GetEnumerator();
            notificationEnumerator = notificationsEnumerator;
            state = 9;
        }

        /// <summary>
        /// Builds the warning-level notification for an unstable gPTP grandleader. Unlike the clear
        /// builder, it passes both the interface index and the log's own EntityId. The list, span
        /// and state handling match the other builders.
        /// </summary>
        private static List<MessageCenterNotification> BuildGrandleaderNotStableNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref int itemCount, ref Span<MessageCenterNotification> span, ref List<MessageCenterNotification> notifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<MessageCenterNotification> entityDiscoveredSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog sameGrandleaderLog, ref Span<MessageCenterNotification> sameGrandleaderSpan, ref RedundancySameGptpGrandleaderClearedLog sameGrandleaderClearedLog, ref Span<MessageCenterNotification> sameGrandleaderClearedSpan, ref StreamInputMsrpErrorSetLog msrpErrorSetLog, ref Span<MessageCenterNotification> msrpErrorSetSpan, ref StreamInputMsrpErrorClearedLog msrpErrorClearedLog, ref Span<MessageCenterNotification> msrpErrorClearedSpan,
			ref StreamInputNotLockedSetLog notLockedSetLog, ref Span<MessageCenterNotification> notLockedSetSpan, ref StreamInputNotLockedClearedLog notLockedClearedLog, ref Span<MessageCenterNotification> notLockedClearedSpan, ref ListenerConnectionLostTalkerSetLog talkerLostSetLog, ref Span<MessageCenterNotification> talkerLostSetSpan, ref ListenerConnectionLostTalkerClearLog talkerLostClearLog, ref Span<MessageCenterNotification> talkerLostClearSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<MessageCenterNotification> captureLibraryVersionSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<MessageCenterNotification> networkInterfaceSpan, ref EntityDowngradedToNonMilanLog downgradedLog, ref Span<MessageCenterNotification> downgradedSpan, ref DebugSystemLog debugSystemLog, ref Span<MessageCenterNotification> debugSystemSpan, ref MultipleClockDomainsError clockDomainsErrorLog, ref Span<MessageCenterNotification> clockDomainsErrorSpan, ref MultipleClockDomainsErrorCleared clockDomainsClearedLog, ref Span<MessageCenterNotification> clockDomainsClearedSpan, ref GPTPGrandleaderChanged grandleaderChangedLog, ref Span<MessageCenterNotification> grandleaderChangedSpan, ref MultipleGPTPGrandleadersSet grandleadersSetLog,
			ref Span<MessageCenterNotification> grandleadersSetSpan, ref MultipleGPTPGrandleadersClear grandleadersClearLog, ref Span<MessageCenterNotification> grandleadersClearSpan, ref GPTPGrandleaderIsNotStable grandleaderNotStableLog, ref Span<MessageCenterNotification> grandleaderNotStableSpan, ref PacketsStoppedArrivingSetLog packetsStoppedLog, ref Span<MessageCenterNotification> packetsStoppedSpan, ref object switchValue, ref List<MessageCenterNotification>.Enumerator enumerator, MessageCenterLog log, MessageCenterService service, ref DateTimeOffset? timestamp)
        {
            int count = 1;
            itemCount = count;
            List<MessageCenterNotification> list = new List<MessageCenterNotification>(itemCount);
            CollectionsMarshal.SetCount(list, itemCount);
            Span<MessageCenterNotification> listSpan = CollectionsMarshal.AsSpan(list);
            grandleaderNotStableSpan = listSpan;
            grandleaderNotStableSpan[0] = service.CreateMessageCenterPerametersAvbIndex(MessageCenterNotificationType.GptpgrandleaderIsNotStable, MessageCenterNotificationLogLevel.Warning, (grandleaderNotStableLog as MessageCenterLog).DateTimeOffset, grandleaderNotStableLog.AvbInterfaceIndex, grandleaderNotStableLog.EntityId);
            List<MessageCenterNotification> built = list;
            notifications = built;
            state = 70;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Appends an error-level notification for an entity that went offline while it still had
        /// active audio listeners, then branches on whether the entity was streaming CRF. The
        /// appended message carries only Type and LogLevel, with no timestamp or parameters.
        /// </summary>
        private static List<MessageCenterNotification> AddActiveListenersOfflineNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref List<MessageCenterNotification> notifications, ref List<MessageCenterNotification>.Enumerator enumerator, EntityOfflineLog entityOfflineLog)
        {
            // Adds to the list already held in notifications, so that list must have been created
            // by an earlier step. If the slot is null, Add throws NullReferenceException.
            notifications.Add(new MessageCenterNotification()
            {
                Type = MessageCenterNotificationType.EntityWithActiveAudioListenersOffline,
                LogLevel = MessageCenterNotificationLogLevel.Error
            });
            int branch;
            if (entityOfflineLog.WasStreamingCRF)
                branch = 0;
            else
            {
                branch = 1;
            }
            // Selects the next state from the CRF flag. WasStreamingCRF true gives 0*1+95 = 95;
            // false gives 1*1+95 = 96, so only the true case leads to the step at 95.
            int nextState = branch * 1 + 95;
            state = nextState;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Builds the info-level notification for a discovered network interface. It uses the
        /// text-based helper with networkInterfaceLog, so the interface description travels as text
        /// rather than as entity fields. The result goes into notifications and state becomes 70.
        /// </summary>
        private static List<MessageCenterNotification> BuildNetworkInterfaceNotification(ref int state, ref int result, ref int resumeState, Exception exception, ref int itemCount, ref Span<MessageCenterNotification> span, ref List<MessageCenterNotification> notifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<MessageCenterNotification> entityDiscoveredSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog sameGrandleaderLog, ref Span<MessageCenterNotification> sameGrandleaderSpan, ref RedundancySameGptpGrandleaderClearedLog sameGrandleaderClearedLog, ref Span<MessageCenterNotification> sameGrandleaderClearedSpan, ref StreamInputMsrpErrorSetLog msrpErrorSetLog, ref Span<MessageCenterNotification> msrpErrorSetSpan, ref StreamInputMsrpErrorClearedLog msrpErrorClearedLog, ref Span<MessageCenterNotification> msrpErrorClearedSpan,
			ref StreamInputNotLockedSetLog notLockedSetLog, ref Span<MessageCenterNotification> notLockedSetSpan, ref StreamInputNotLockedClearedLog notLockedClearedLog, ref Span<MessageCenterNotification> notLockedClearedSpan, ref ListenerConnectionLostTalkerSetLog talkerLostSetLog, ref Span<MessageCenterNotification> talkerLostSetSpan, ref ListenerConnectionLostTalkerClearLog talkerLostClearLog, ref Span<MessageCenterNotification> talkerLostClearSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<MessageCenterNotification> captureLibraryVersionSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<MessageCenterNotification> networkInterfaceSpan, ref EntityDowngradedToNonMilanLog downgradedLog, ref Span<MessageCenterNotification> downgradedSpan, ref DebugSystemLog debugSystemLog, ref Span<MessageCenterNotification> debugSystemSpan, ref MultipleClockDomainsError clockDomainsErrorLog, ref Span<MessageCenterNotification> clockDomainsErrorSpan, ref MultipleClockDomainsErrorCleared clockDomainsClearedLog, ref Span<MessageCenterNotification> clockDomainsClearedSpan, ref GPTPGrandleaderChanged grandleaderChangedLog, ref Span<MessageCenterNotification> grandleaderChangedSpan, ref MultipleGPTPGrandleadersSet grandleadersSetLog,
			ref Span<MessageCenterNotification> grandleadersSetSpan, ref MultipleGPTPGrandleadersClear grandleadersClearLog, ref Span<MessageCenterNotification> grandleadersClearSpan, ref GPTPGrandleaderIsNotStable grandleaderNotStableLog, ref Span<MessageCenterNotification> grandleaderNotStableSpan, ref PacketsStoppedArrivingSetLog packetsStoppedLog, ref Span<MessageCenterNotification> packetsStoppedSpan, ref object switchValue, ref List<MessageCenterNotification>.Enumerator enumerator, MessageCenterLog log, MessageCenterService service, ref DateTimeOffset? timestamp)
        {
            int count = 1;
            itemCount = count;
            List<MessageCenterNotification> list = new List<MessageCenterNotification>(itemCount);
            CollectionsMarshal.SetCount(list, itemCount);
            Span<MessageCenterNotification> listSpan = CollectionsMarshal.AsSpan(list);
            networkInterfaceSpan = listSpan;
            networkInterfaceSpan[0] = service.CreateMessageCenterLogWithText(networkInterfaceLog, MessageCenterNotificationType.NetworkInterfaceDiscovered, MessageCenterNotificationLogLevel.Info);
            List<MessageCenterNotification> built = list;
            notifications = built;
            state = 70;
            List<MessageCenterNotification> none = default;
            return none;
        }

        /// <summary>
        /// Fills the caller-supplied parameters object with the log's entity id and wraps it in a
        /// trace-level DebugSystemLog notification stamped with the log's time. Sets result to 0
        /// and returns the notification directly, unlike the list builders.
        /// </summary>
        private static MessageCenterNotification BuildDebugSystemLogNotification(ref int state, ref int result, ref int resumeState, ref MessageCenterParametersEntityWithText parameters, ref ulong? entityId, DebugSystemLog debugSystemLog)
        {
            // target and parameters refer to the same protobuf message object, so the EntityId set
            // through target is what Any.Pack later serializes. Any other fields of parameters,
            // such as its text, must already be set before this step.
            MessageCenterParametersEntityWithText target = parameters;
            ulong? logEntityId = debugSystemLog.EntityId;
            entityId = logEntityId;
            // Value throws InvalidOperationException when the log's EntityId is null, and nothing
            // here checks for that. A debug log without an entity stops this step with an
            // exception.
            target.EntityId = entityId.Value;
            MessageCenterNotification notification = new MessageCenterNotification();
            notification.Type = MessageCenterNotificationType.DebugSystemLog;
            notification.LogLevel = MessageCenterNotificationLogLevel.Trace;
            // The cast reaches the timestamp on the base log type. Timestamp.FromDateTimeOffset
            // converts it to UTC protobuf time, so an offset such as +02:00 becomes the equivalent
            // instant in UTC.
            notification.Timestamp = Timestamp.FromDateTimeOffset((debugSystemLog as MessageCenterLog).DateTimeOffset);
            // Any.Pack serializes the parameters with their type URL, so a receiver must unpack
            // them as MessageCenterParametersEntityWithText to read the entity id.
            notification.Parameters = Any.Pack(parameters);
            result = 0;
            return notification;
        }
    }
}
