/*
 * Turns controller message-center log records into gRPC MessageCenterNotification messages, and
 * answers two service checks, through a set of static steps that share their working state via ref
 * parameters. Each step gets the service instance as _this, reads the log record or slot it needs,
 * and writes its result either as its return value or into a ref slot such as a list, a span or a
 * typed log variable. It also says where control goes next by setting state, stepIndex or
 * nextStep. The two one-notification list builders size a list to one element, fill it through a
 * CollectionsMarshal span, publish it through a ref list and set state to 70; the entity-offline
 * list builder sets the same state after taking its list from CreateEntityOfflineNotifications.
 * Builders that return a single notification reset stepIndex to 0 instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ControllerServiceModel.MessageCenter;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using ProtoLog = ElleLio.GRPC.MessageCenterNotification;

namespace ControllerGrpc.grpc
{
public partial class MessageCenterService : ElleLio.GRPC.MessageCenter.MessageCenterBase, IGrpcService
{
    /// <summary>
    /// Builds one Warning-level MultipleClockDomainsErrorSet notification for the given error and
    /// returns it directly. The ref routing parameters are not read; only stepIndex is written, so
    /// state and nextStep keep whatever the caller passed in.
    /// </summary>
    private static ProtoLog ToBinarySecurityControlFlags(ref int state, ref int stepIndex, ref int nextStep, MultipleClockDomainsError multipleClockDomainsError)
    {
        // The timestamp comes from the error's own DateTimeOffset, not from the time this method
        // runs, so replayed or delayed errors keep their original time.
        var protoLog = new ProtoLog()
        {
            Type = MessageCenterNotificationType.MultipleClockDomainsErrorSet,
            LogLevel = MessageCenterNotificationLogLevel.Warning,
            Timestamp = Timestamp.FromDateTimeOffset(multipleClockDomainsError.DateTimeOffset)
        };
        // The payload is wrapped in Any, so a receiver has to unpack it as
        // MessageCenterParametersSystemId to read the system id and name; unpacking it as another
        // parameter type fails.
        protoLog.Parameters = Any.Pack(
            new MessageCenterParametersSystemId
            {
                SystemId = multipleClockDomainsError.SystemId,
                SystemName = multipleClockDomainsError.SystemName,
            }
        );
        // Resetting stepIndex to 0 is the only routing change this step makes.
        stepIndex = 0;
        return protoLog;
    }
    /// <summary>
    /// Wraps the capture-library-version log into a list of exactly one notification. The list is
    /// handed back through the protoLogs ref parameter, not the return value, which is always null.
    /// Of the many ref slots, this method writes count, captureLibraryVersionNotificationSpan,
    /// protoLogs and state; the rest pass through untouched.
    /// </summary>
    private static List<ProtoLog> DefineDynamicAssemblyPid(ref int state, ref int stepIndex, ref int nextStep, Exception exception, ref int count, ref Span<ProtoLog> notificationSpan, ref List<ProtoLog> protoLogs, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> entityDiscoveredLogNotificationSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugSystemNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object messageCenterLog, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog localLog, MessageCenterService _this, ref DateTimeOffset? dateTimestamp)
    {
        // The list size is fixed at one because a single version log yields a single notification.
        var protoLogsSize = 1;
        count = protoLogsSize;
        var protoLogsToTransform =
            new List<MessageCenterNotification>(count);
        // SetCount raises the list's Count to 1 with a null element. Without it the list would be
        // empty, AsSpan would return an empty span, and the write to index 0 would throw
        // IndexOutOfRangeException.
        System.Runtime.InteropServices.CollectionsMarshal.SetCount<ProtoLog>(protoLogsToTransform, count);
        // The span views the list's backing array directly, so writing through it fills the list
        // without Add; it stays valid only while the list is not resized.
        captureLibraryVersionNotificationSpan = System.Runtime.InteropServices.
            CollectionsMarshal.
            AsSpan(protoLogsToTransform);
        // The notification comes from CreateMessageCenterLogWithText, with its type fixed to
        // CaptureLibraryVersion and its level to Info.
        captureLibraryVersionNotificationSpan[0] = _this.
    CreateMessageCenterLogWithText(captureLibraryVersionLog,
    MessageCenterNotificationType.CaptureLibraryVersion,
            MessageCenterNotificationLogLevel.Info);

        // Publishing through the ref slot is how the caller receives the list, since the method
        // returns null.
        protoLogs = protoLogsToTransform;
        // State 70 is the same value the other list builders in this file set after publishing
        // their result, so all of them hand control to one shared follow-up step.
        state = 70;
        return default;
    }
    /// <summary>
    /// Produces no notification and returns null; it only routes control, setting stepIndex to 5
    /// and nextStep to 77 while leaving state as it was.
    /// </summary>
    private static List<ProtoLog> ERRORMRMMAPNOTFOUNDStateOrProvince(ref int state, ref int stepIndex, ref int nextStep, Exception ex, ref int count, ref Span<ProtoLog> sendNotificationSpan, ref List<ProtoLog> protoLogsList, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> capturingProtoLogSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugSystemNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object messageCenterLog, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog localLog, MessageCenterService _this, ref DateTimeOffset? dateTimestamp)
    {
        stepIndex = 5;
        nextStep = 77;
        return default;
    }
    /// <summary>
    /// Sets state to 99 and returns null without reading the exception, the notifications list, the
    /// enumerator or the entity-offline log.
    /// </summary>
    private static List<ProtoLog> EnumSubcategoriesFlagsListBuilder(ref int state, ref int stepIndex, ref int nextStep, Exception exception, ref List<ProtoLog> notifications, ref List<ProtoLog>.Enumerator enumerator, EntityOfflineLog entityOfflineLog)
    {
        state = 99;
        return default;
    }
    /// <summary>
    /// Hands the entity-offline log to CreateEntityOfflineNotifications and publishes whatever list
    /// that returns, so the number of notifications is decided there rather than fixed at one here.
    /// </summary>
    private static List<ProtoLog> getBuildsetDefaultRequestSet(ref int state, ref int stepIndex, ref int nextStep, Exception exception, ref int count, ref Span<ProtoLog> notificationSpan, ref List<ProtoLog> protoLogs, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> entityDiscoveredLogNotificationSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugSystemNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object messageCenterLog, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog localLog, MessageCenterService _this, ref DateTimeOffset? dateTimestamp)
    {
        var entityOfflineNotifications = _this.CreateEntityOfflineNotifications(entityOfflineLog);
        // As with the other list builders, the result travels through the ref protoLogs slot, not
        // the null return value.
        protoLogs = entityOfflineNotifications;
        state = 70;
        return default;
    }
    /// <summary>
    /// Builds one Trace-level DebugSystemLog notification. It does not fill
    /// messageCenterParametersEntityWithText itself; an earlier step has to populate that ref slot,
    /// and this method only packs it. The entityId slot is neither read nor written.
    /// </summary>
    private static ProtoLog IsNullOrWhiteSpaceDefaultIssuer(ref int state, ref int stepIndex, ref int nextStep, ref MessageCenterParametersEntityWithText messageCenterParametersEntityWithText, ref ulong? entityId, DebugSystemLog messageCenterLog)
    {
        var protoLog = new ProtoLog();
        protoLog.Type = MessageCenterNotificationType.DebugSystemLog;
        protoLog.LogLevel = MessageCenterNotificationLogLevel.Trace;
        // The time is taken from the debug log record, so the notification carries when the event
        // happened.
        protoLog.Timestamp = Timestamp.FromDateTimeOffset(messageCenterLog.DateTimeOffset);
        // Whatever object sits in the ref slot at this moment becomes the payload.
        protoLog.Parameters = Any.Pack(messageCenterParametersEntityWithText);
        // Only stepIndex is reset; state and nextStep are left unchanged.
        stepIndex = 0;
        return protoLog;
    }
    /// <summary>
    /// Performs a type test on the incoming log and chooses the next state from the result, without
    /// building anything. The match, or null when the log is some other type, is stored in the
    /// streamInputMsrpErrorSetLog slot so a later step can use the typed record without a second
    /// cast.
    /// </summary>
    private static List<ProtoLog> DebugOutCodePageDataFileHeader(ref int state, ref int stepIndex, ref int nextStep, Exception msg, ref int count, ref Span<ProtoLog> multicastGroupEndpointSpan, ref List<ProtoLog> multicastGroupsNotifications, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> entityDiscoveredLogNotificationSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugSystemNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object packetsStoppedArrivingLog, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog localLog, MessageCenterService _this, ref DateTimeOffset? dateTimestamp)
    {
        // The as operator yields null rather than throwing when localLog is a different log type
        // or is itself null.
        var msrpErrorSetLog = localLog as StreamInputMsrpErrorSetLog;
        streamInputMsrpErrorSetLog = msrpErrorSetLog;
        // The arithmetic picks between two states. A matching log gives 0 * 1 + 36 = 36; a
        // non-matching or null log gives 1 * 1 + 36 = 37.
        state = ((streamInputMsrpErrorSetLog != null) ? 0 : 1) * 1 + 36;
        // The null return carries no meaning; the caller acts on state and on the typed log slot.
        return null;
    }
    /// <summary>
    /// Answers a SetupDebugLogs request with an empty SetupDebugLogsResponse. The request, the call
    /// context and the observer context are not read, so no setting is changed here.
    /// </summary>
    private static Task<SetupDebugLogsResponse> DividesetMonitoringIsEnabled(ref int state, ref int stepIndex, ref int nextStep, ref MessageCenterObserverContext messageCenterObserverContext, MessageCenterService _this, ServerCallContext context, SetupDebugLogsRequest request)
    {
        // Task.FromResult gives an already completed task, so the caller gets the response with no
        // asynchronous wait.
        var setupDebugLogsResponse = Task.FromResult(new SetupDebugLogsResponse());

        // stepIndex is reset to 0; state and nextStep are not touched.
        stepIndex = 0;
        return setupDebugLogsResponse;
    }
    /// <summary>
    /// Wraps one MultipleClockDomainsErrorCleared record into a single-element list, in the same
    /// way as the capture-library-version builder. The finished list goes into the slot named
    /// debugSystemProtoLogs, and the method returns null.
    /// </summary>
    private static List<ProtoLog> getInvocationListGetDeploymentProperty(ref int state, ref int stepIndex, ref int nextStep, Exception msg, ref int returnOut, ref Span<ProtoLog> notificationSpan, ref List<ProtoLog> debugSystemProtoLogs, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> entityDiscoveredLogNotificationSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object messageCenterLog, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog localLog, MessageCenterService _this, ref DateTimeOffset? dateTimestamp)
    {
        // One cleared error becomes one notification, so the list size is 1, and the count is also
        // written back through returnOut.
        var multipleClockDomainsErrorClearedCountdown = 1;
        returnOut = multipleClockDomainsErrorClearedCountdown;
        var protoLogsToTransform = new List<ProtoLog>(returnOut);
        // Setting Count first gives the span a slot at index 0; on an empty list the assignment
        // below would throw.
        System.Runtime.InteropServices.CollectionsMarshal.SetCount(protoLogsToTransform, returnOut);
        // The span writes straight into the list's backing array, so the list already holds the
        // notification once index 0 is set.
        multipleClockDomainsErrorClearedNotificationSpan =
            System.Runtime.InteropServices.CollectionsMarshal.AsSpan(protoLogsToTransform);
        // CreateMultipleClockDomainsErrorCleared on the service instance builds the notification
        // placed in that single slot.
        multipleClockDomainsErrorClearedNotificationSpan[0] =
            _this.CreateMultipleClockDomainsErrorCleared(multipleClockDomainsErrorCleared);
        var protoLogsToInitiateSamplingWithFidelity = protoLogsToTransform;
        // The list reaches the caller only through this ref slot.
        debugSystemProtoLogs = protoLogsToInitiateSamplingWithFidelity;
        // Same follow-up state, 70, as the other list builders here.
        state = 70;
        return default;
    }
    /// <summary>
    /// Reports whether the service's publisher currently has any observers, by comparing
    /// NumberOfObservers with zero. For example, 0 observers gives false and 3 gives true; a
    /// negative count would also give false. Only stepIndex is changed.
    /// </summary>
    private static bool InlineMethodRemoveAccess(ref int state, ref int stepIndex, ref int nextStep, MessageCenterService _this)
    {
        var numberOfObservers = _this._publisher.NumberOfObservers > 0;
       ( stepIndex) = (0);
        return numberOfObservers;
    }
    /// <summary>
    /// Returns the list already held in the emptyNotificationsBufferArray slot, unchanged and
    /// uncopied, so the caller gets the same instance, or null if that slot was never filled. Only
    /// stepIndex is reset to 0.
    /// </summary>
    private static List<ProtoLog> WhenAnyCreateSignature(ref int state, ref int stepIndex, ref int nextStep, Exception exception, ref int count, ref Span<ProtoLog> notificationSpan, ref List<ProtoLog> emptyNotificationsBufferArray, ref EntityDiscoveredLog entityDiscoveredLog, ref Span<ProtoLog> entityDiscoveredLogNotificationSpan, ref EntityOfflineLog entityOfflineLog, ref RedundancySameGptpGrandleaderLog redundancySameGptpGrandleaderLog, ref Span<ProtoLog> redundancySameGptpGrandleaderNotificationSpan, ref RedundancySameGptpGrandleaderClearedLog redundancySameGptpGrandleaderClearedLog, ref Span<ProtoLog> redundancySameGptpGrandleaderClearedNotificationSpan, ref StreamInputMsrpErrorSetLog streamInputMsrpErrorSetLog, ref Span<ProtoLog> streamInputMsrpErrorSetNotificationSpan, ref StreamInputMsrpErrorClearedLog streamInputMsrpErrorClearedLog, ref Span<ProtoLog> streamInputMsrpErrorClearedNotificationSpan, ref StreamInputNotLockedSetLog streamInputNotLockedSetLog, ref Span<ProtoLog> streamInputNotLockedSetNotificationSpan, ref StreamInputNotLockedClearedLog streamInputNotLockedClearedLog, ref Span<ProtoLog> streamInputNotLockedClearedNotificationSpan, ref ListenerConnectionLostTalkerSetLog listenerConnectionLostTalkerSetLog, ref Span<ProtoLog> listenerConnectionLostTalkerSetNotificationSpan, ref ListenerConnectionLostTalkerClearLog listenerConnectionLostTalkerClearLog, ref Span<ProtoLog> listenerConnectionLostTalkerClearNotificationSpan, ref CaptureLibraryVersionLog captureLibraryVersionLog, ref Span<ProtoLog> captureLibraryVersionNotificationSpan, ref NetworkInterfaceLog networkInterfaceLog, ref Span<ProtoLog> networkInterfaceNotificationSpan, ref EntityDowngradedToNonMilanLog entityDowngradedToNonMilanLog, ref Span<ProtoLog> entityDowngradedToNonMilanNotificationSpan, ref DebugSystemLog debugSystemLog, ref Span<ProtoLog> debugSystemNotificationSpan, ref MultipleClockDomainsError multipleClockDomainsError, ref Span<ProtoLog> multipleClockDomainsNotificationSpan, ref MultipleClockDomainsErrorCleared multipleClockDomainsErrorCleared, ref Span<ProtoLog> multipleClockDomainsErrorClearedNotificationSpan, ref GPTPGrandleaderChanged gptpGrandleaderChanged, ref Span<ProtoLog> gpptGrandleaderChangedNotifications, ref MultipleGPTPGrandleadersSet multipleGPTPGrandleadersSet, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationsSpan, ref MultipleGPTPGrandleadersClear multipleGPTPGrandleadersClear, ref Span<ProtoLog> multipleGPTPGrandleadersNotificationSpamClear, ref GPTPGrandleaderIsNotStable gptpGrandleaderIsNotStable, ref Span<ProtoLog> gptpGrandleaderIsNotStableNotificationSpan, ref PacketsStoppedArrivingSetLog packetsStoppedArrivingSetLog, ref Span<ProtoLog> packetsStoppedArrivingNotificationSpan, ref object exceptionNotification, ref List<ProtoLog>.Enumerator enumerator, MessageCenterLog log, MessageCenterService _this, ref DateTimeOffset? timestamp)
    {
        var protoLogs = emptyNotificationsBufferArray;
        stepIndex = 0;
        return protoLogs;
    }
    /// <summary>
    /// Builds one Info-level StreamInputNotLockedCleared notification whose payload names the
    /// entity and the stream index from the log.
    /// </summary>
    private static ElleLio.GRPC.MessageCenterNotification TuesdayremoveUnhandledException(ref int state, ref int stepIndex, ref int nextStep, ref MessageCenterParametersStream messageCenterParametersStream, StreamInputNotLockedClearedLog log)
    {
       
        // The parameters are built fresh from the log, so any earlier contents of the ref slot are
        // discarded.
        var messageCenterParametersStream2 = new MessageCenterParametersStream
        {
            EntityId = log.EntityId,
            StreamIndex = log.StreamIndex
        };
         // The new parameter object is also stored back into the caller's ref slot before packing,
         // so the caller and the packed payload start from the same values.
         messageCenterParametersStream = messageCenterParametersStream2;
        var protoLog = new ElleLio.GRPC.MessageCenterNotification();
        protoLog.Type = MessageCenterNotificationType.StreamInputNotLockedCleared;
        protoLog.LogLevel = MessageCenterNotificationLogLevel.Info;
        // The timestamp is taken from the log's DateTimeOffset, the time the stream lock was
        // cleared.
        protoLog.Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset);
        protoLog.Parameters = Any.Pack(messageCenterParametersStream);
        // As with the other single-notification builders, only stepIndex is reset, to 0.
        stepIndex = 0;
        return protoLog;
    }
}
}
